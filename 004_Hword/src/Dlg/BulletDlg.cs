/*
 * Drives a bullet-definition dialog whose bullet is either a symbol character or an image file,
 * both stored in the dialog's parameter set Set under the ItemId keys. The Symbol, Picture and
 * Font buttons and the sort combo are wired in InitComponent. Each handler edits Set and then
 * calls DrawBulletPreview. The host supplies two handlers: ShowFontDialog edits the font, and
 * ToEngineSet converts Set into the set the preview renders. Picking a symbol removes any image
 * items, and picking an image removes the bullet character, so the two choices replace each other.
 */
using System;
using HncParameterSetModule;
using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;

namespace Hword.Dlg
{
    public class BulletDlg : ParameterSetDlg
    {
        /// <summary>
        /// Keys into Set, cast to short; counting from None = -1, IDC_Sort is 0 and ID_FontSet is
        /// 4.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_Sort,
            ID_BulletChar,
            ID_ImagePath,
            ID_ImageId,
            ID_FontSet,
        };

        public enum SetId
        {
            Main = 0,
        }

        /// <summary>
        /// Takes the set by ref and returns true when the host changed it, which is what triggers a
        /// preview redraw.
        /// </summary>
        public delegate bool ShowDialogDelegator(ref HncParameterSet dlgSet);
        /// <summary>
        /// Private backing field so this class can invoke the handlers directly and clear them in
        /// UnregisterEvent.
        /// </summary>
        private ShowDialogDelegator showFontDialog;
        public event ShowDialogDelegator ShowFontDialog
        {
            add
            {
                showFontDialog += value;
            }
            remove
            {
                showFontDialog -= value;
            }
        }

        /// <summary>
        /// Called on every redraw to turn Set into the set handed to the preview widget.
        /// </summary>
        private Func<HncParameterSet, HncParameterSet> toEngineSet;
        public event Func<HncParameterSet, HncParameterSet> ToEngineSet
        {
            add
            {
                toEngineSet += value;
            }
            remove
            {
                toEngineSet -= value;
            }
        }

        /// <summary>
        /// Kept as a field because the symbol and picture handlers toggle its IsEnabled.
        /// </summary>
        private Button fontButton = null;
        private BulletDlgPreview previewWidget = null;

        public BulletDlg(Engine engine)
            : base(engine, "hword_new_bullet_dlg.xml")
        {

        }

        #region Dispose

        /// <summary>
        /// Guards against running the dispose logic twice.
        /// </summary>
        private bool disposed = false;

        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the 
        /// runtime from inside the finalizer and you should not reference 
        /// other objects. Only unmanaged resources can be disposed.
        protected override void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed 
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    UnregisterEvent();
                }

                // If disposing is false, 
                // only the following code is executed.
                // Note disposing has been done.
                base.Dispose(disposing);
                disposed = true;
            }
        }

        /// <summary>
        /// Drops the host's handlers so the dialog no longer holds references to them.
        /// </summary>
        private void UnregisterEvent()
        {
            this.showFontDialog = null;
            this.toEngineSet = null;
        }

        #endregion

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            // With no Set nothing is wired up, so the buttons do nothing and the preview stays
            // empty.
            if (Set == null)
            {
                return;
            }
            InitComponent();
        }

        private void InitComponent()
        {
            Button symbolButton = Find("IDC_Symbol", true) as Button;
            if (symbolButton != null)
            {
                symbolButton.Commanding += SymbolButton_Commanding;
            }

            Button pictureButton = Find("IDC_Picture", true) as Button;
            if (pictureButton != null)
            {
                pictureButton.Commanding += PictureButton_Commanding;
            }

            fontButton = Find("IDC_Font", true) as Button;
            if (fontButton != null)
            {
                fontButton.Commanding += FontButton_Commanding;
                // A font choice only applies to a character bullet, so the button starts disabled
                // when the bullet is an image.
                if (Set.ItemExist((short)BulletDlg.ItemId.ID_ImagePath)
                    || Set.ItemExist((short)BulletDlg.ItemId.ID_ImageId))
                {
                    fontButton.IsEnabled = false;
                }
            }

            Combo sortCombo = Find("IDC_Sort", true) as Combo;
            if (sortCombo != null)
            {
                // Ties the combo's selection to the IDC_Sort item of Set.
                Binder.BindSelect(sortCombo, Set, (short)ItemId.IDC_Sort, 5);
                sortCombo.BindCommanding += SortCombo_BindCommanding;
            }

            previewWidget = Find("IDC_Preview", true) as BulletDlgPreview;
            if (previewWidget != null)
            {
                // The preview's Set setter disposes whatever set it held before, so each
                // conversion replaces the previous one.
                previewWidget.Set = toEngineSet(Set);
            }
        }

        private void SymbolButton_Commanding(object sender, EventArgs e)
        {
            InsertSymbolDlg symbolDlg = new InsertSymbolDlg(Engine);
            symbolDlg.Set = new HncParameterSet((short)InsertSymbolDlg.SetId.Main);
            // Seeds the symbol dialog with the current bullet character under that dialog's item
            // 2.
            if (Set.ItemExist((short)BulletDlg.ItemId.ID_BulletChar))
            {
                symbolDlg.Set.SetString((short)2,
                    Set.GetString((short)BulletDlg.ItemId.ID_BulletChar));
            }
            symbolDlg.Set.SetInt((short)InsertSymbolDlg.ItemId.ID_Type,
                (short)InsertSymbolDlg.TypeId.Wingdings);

            if (symbolDlg.ShowDialog() == true)
            {
                HncParameterSet dlgSet = symbolDlg.Set;
                if (dlgSet != null && dlgSet.ItemExist((short)InsertSymbolDlg.ItemId.ID_SymbolChar))
                {
                    string symbol = dlgSet.GetString((short)InsertSymbolDlg.ItemId.ID_SymbolChar);
                    if (symbol != null)
                    {
                        Set.SetString((short)BulletDlg.ItemId.ID_BulletChar, symbol);

                        // Both image items are removed so the character becomes the only bullet
                        // source.
                        if (Set.ItemExist((short)BulletDlg.ItemId.ID_ImagePath))
                        {
                            Set.RemoveItem((short)BulletDlg.ItemId.ID_ImagePath);
                        }
                        if (Set.ItemExist((short)BulletDlg.ItemId.ID_ImageId))
                        {
                            Set.RemoveItem((short)BulletDlg.ItemId.ID_ImageId);
                        }

                        // Reuses the existing font subset when there is one, so only its name
                        // changes and its other items are kept.
                        HncParameterSet fontSet = null;
                        if (Set.ItemExist((short)BulletDlg.ItemId.ID_FontSet))
                        {
                            fontSet = Set.GetItemSet((short)BulletDlg.ItemId.ID_FontSet);
                        }
                        else
                        {
                            fontSet = new HncParameterSet((short)FontDlg.SetId.Main);
                        }

                        string fontName = dlgSet.GetString((short)InsertSymbolDlg.ItemId.ID_TypeFace);
                        fontSet.SetString((short)FontDlg.ItemId.ID_Name, fontName);
                        Set.SetItemSet((short)BulletDlg.ItemId.ID_FontSet, fontSet);
                        // The local set is disposed right after it is stored in Set.
                        fontSet.Dispose(); fontSet = null;

                        // A character bullet can take a font again, undoing the disable done for
                        // images.
                        fontButton.IsEnabled = true;

                        DrawBulletPreview();
                    }
                }
            }

            // Runs whether or not the user confirmed.
            symbolDlg.Dispose();
        }

        private void PictureButton_Commanding(object sender, EventArgs e)
        {
            HwordFileDialogManager.HwordFileDialogInfo dlgInfo = null;
            // Acts only when the dialog reports success and also returns file info.
            if (HwordFileDialogManager.Instance.OnPopupDialog(
                HwordFileDialogManager.Type.Image,
                "",
                "", false, out dlgInfo, GetHandle())
                && dlgInfo != null)
            {
                string filePath = dlgInfo.FileName;
                Set.SetString((short)BulletDlg.ItemId.ID_ImagePath, filePath);

                // Removes the character so the image path drives the bullet.
                if (Set.ItemExist((short)BulletDlg.ItemId.ID_BulletChar))
                {
                    Set.RemoveItem((short)BulletDlg.ItemId.ID_BulletChar);
                }

                fontButton.IsEnabled = false;

                DrawBulletPreview();
            }
        }

        private void FontButton_Commanding(object sender, EventArgs e)
        {
            HncParameterSet hps = Set;
            // With several handlers subscribed, the returned flag is the last handler's result.
            bool changed = this.showFontDialog(ref hps);
            if (changed)
            {
                DrawBulletPreview();
            }
        }

        /// <summary>
        /// Redraws after the bound combo has updated the sort item.
        /// </summary>
        private void SortCombo_BindCommanding(object sender, EventArgs e)
        {
            DrawBulletPreview();
        }

        void DrawBulletPreview()
        {
            if (previewWidget == null)
            {
                return;
            }
            // Converts the current Set again, because any handler may have changed it.
            previewWidget.Set = toEngineSet(Set);
            // Requests a new render, and the widget redraws the bullet bitmap from the set it now
            // holds.
            previewWidget.InvalidateVisual();
        }
    }
}
