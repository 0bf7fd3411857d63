/*
 * Edits combined characters (the text, the font name and the font size) in a parameter set, and
 * previews them. Each control change writes its value into the set. A text change also re-checks
 * whether OK is enabled. The preview is then rebuilt from a set converted through ToEngineSet, and
 * the widget draws a native bitmap. The IDC_Remove item selects the action: OK and every preview
 * build store 0 in it, while the Remove button stores 1 and closes through the base OK.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;

namespace Hword.Dlg
{
	public partial class CombineCharDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        /// <summary>
        /// Must have a subscriber before OnInitDialog, because DrawCombineCharPreview calls it
        /// whenever the preview control exists.
        /// </summary>
        public event System.Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToEngineSet;

        private bool disposed = false;

        // 字号列表
        private string[] mFontSizeList = new string[21] { "4", "5", "6", "7", "8", "9", "10",
                                                            "10.5", "11", "12", "14", "16", "18",
                                                            "20", "22", "24", "26", "28", "36",
                                                            "48", "72"};

        // 对话框控件 Id 枚举
        public enum ItemId
        {
            /// <summary>
            /// Members from IDC_CombineCharEdit onward are 0 to 4 and serve as set keys. IDC_Remove
            /// holds the remove-or-apply flag rather than a control value.
            /// </summary>
            None = -1,
            IDC_CombineCharEdit,
            IDC_COMBO_FontName,
            IDC_FontSizeCombo,
            IDC_Remove,
            IDC_Ok,
        };

        // 对话框参数 Id 枚举
        public enum SetId
        {
            Main,
        };

        public CombineCharDlg(Engine engine)
			: base(engine, "hword_combine_characters_dlg.xml")
		{
		}

        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
                return;

            if (disposing)
            {
                this.UnregisterEvent();
            }

            base.Dispose(disposing);
            this.disposed = true;
        }

        private void UnregisterEvent()
        {
            ToEngineSet = null;
        }

        /// <summary>
        /// Enables or disables OK from the initial text before the first preview is drawn without
        /// invalidation.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            this.InitComponent();
            this.UpdateCombineCharEdit();
            DrawCombineCharPreview(true);
		}

        // 初始化控件: 显示参数值, 填入字号列表, 注册事件
        private void InitComponent()
        {
            // In each block the value is assigned before the handler is attached, so filling the
            // controls does not write back to the set or redraw the preview.
            Edit combineCharEdit = this.Find("IDC_CombineCharEdit", true) as Edit;
            if (combineCharEdit != null)
            {
                combineCharEdit.Text = this.Set.GetString((int)ItemId.IDC_CombineCharEdit);
                combineCharEdit.TextChanged += new TextChangedEventHandler(CombineCharEdit_TextChanged);
            }

            Combo fontNameCombo = this.Find("IDC_COMBO_FontName", true) as Combo;
            if (fontNameCombo != null)
            {
                fontNameCombo.Text = this.Set.GetString((int)ItemId.IDC_COMBO_FontName);
                fontNameCombo.Commanding += new EventHandler(FontNameCombo_Commanding);
            }

            SpinCombo fontSizeCombo = this.Find("IDC_FontSizeCombo", true) as SpinCombo;
            if (fontSizeCombo != null)
            {
                foreach (string fontSize in mFontSizeList)
                {
                    // The size items are appended, so each run of InitComponent adds another 21
                    // entries.
                    fontSizeCombo.AddItem(new Data(fontSize));
                }
                fontSizeCombo.Value = this.Set.GetFloat((int)ItemId.IDC_FontSizeCombo);
                fontSizeCombo.Commanding += new EventHandler(FontSizeCombo_Commanding);
                fontSizeCombo.LostFocused += new RoutedEventHandler(FontSizeCombo_LostFocused);
            }

            var removeButton = this.Find("IDC_Remove", true) as Hnc.Controls.Widgets.Button;
            if (removeButton != null)
            {
                removeButton.Commanding += new EventHandler(RemoveButton_Commanding);
            }
        }

        /// <summary>
        /// Stores 1 and calls base.OnOK directly. Calling this class's OnOK would overwrite the
        /// flag with 0.
        /// </summary>
        private void RemoveButton_Commanding(object sender, EventArgs e)
        {
            this.Set.SetUInt((int)ItemId.IDC_Remove, 2, 1);
            base.OnOK();
        }

        /// <summary>
        /// Clears the remove flag so that closing with OK applies the combination.
        /// </summary>
        protected override void OnOK()
        {
            Set.SetInt((int)ItemId.IDC_Remove, 5, 0);
            base.OnOK();
        }

        /// <summary>
        /// Ignores the event when nothing is selected. It stores the caption of the selected item
        /// rather than the combo's Text.
        /// </summary>
        void FontNameCombo_Commanding(object sender, System.EventArgs e)
        {
            Combo combo = sender as Combo;
            if (null == combo)
                return;

            if (combo.SelectedIndex == -1)
                return;

            /************* 取新选中的字体 ************/
            var data = combo.ItemsSource.GetAt(combo.SelectedIndex);
            var szText = data.Caption.ToString();

            this.Set.SetString((int)ItemId.IDC_COMBO_FontName, szText);

            DrawCombineCharPreview();
        }

        /// <summary>
        /// Runs only when a list item is selected. A size typed into the box is picked up by
        /// FontSizeCombo_LostFocused instead.
        /// </summary>
        void FontSizeCombo_Commanding(object sender, System.EventArgs e)
        {
            SpinCombo cb = sender as SpinCombo;
            if (cb == null)
                return;

            if (cb.SelectedIndex == -1)
                return;

            /************* 更新对话框参数 ************/
            var fontSize = cb.Value;
            this.Set.SetFloat((int)ItemId.IDC_FontSizeCombo, 10, (float)fontSize);

            DrawCombineCharPreview();
        }

        /// <summary>
        /// Stores the value whether or not a list item is selected, so a typed size such as 13 also
        /// reaches the set and the preview.
        /// </summary>
        void FontSizeCombo_LostFocused(object sender, System.Windows.RoutedEventArgs e)
        {
            SpinCombo cb = sender as SpinCombo;
            if (cb == null)
                return;

            var fontSize = cb.Value;
            this.Set.SetFloat((int)ItemId.IDC_FontSizeCombo, 10, (float)fontSize);

            DrawCombineCharPreview();
        }

		/// <summary>
		/// Writes the text, re-evaluates OK, then redraws. OK must be updated here because no other
		/// path re-checks the length.
		/// </summary>
		void CombineCharEdit_TextChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            Hnc.Controls.Widgets.Edit edit = sender as Hnc.Controls.Widgets.Edit;
            if (null == edit)
                return;

            string szText = edit.Text;
            this.Set.SetString((int)ItemId.IDC_CombineCharEdit, szText);

            this.UpdateCombineCharEdit();
            DrawCombineCharPreview();
		}

		/// <summary>
		/// OK is enabled only for text of 1 to 6 characters. Example: "AB" enables it, while "" or
		/// "ABCDEFG" (length 7) disables it. Length counts UTF-16 code units. If the edit is not
		/// found, the text counts as empty.
		/// </summary>
		private void UpdateCombineCharEdit()
        {
            string szText = "";

            Edit cbeditName = this.Find("IDC_CombineCharEdit", true) as Edit;
            if (cbeditName != null)
            {
                szText = cbeditName.Text;
            }

            var btn = this.Find("IDC_Ok", true) as Hnc.Controls.Widgets.DialogButton;
            if (btn != null)
            {
                if (szText.Length == 0 || szText.Length > 6)
                {
                    ((Hnc.Controls.Views.View)btn).IsEnabled = false;
                }
                else
                {
                    ((Hnc.Controls.Views.View)btn).IsEnabled = true;
                }
            }
		}
		
		/// <summary>
		/// The remove flag is set to 0 in the dialog's own set before conversion, so the preview
		/// shows the combined form. This also resets any earlier value before OK.
		/// </summary>
		private void DrawCombineCharPreview(bool init = false)
        {
            CombineCharsDlgPreview preview = this.Find("IDC_Preview_CombineChar", true) as CombineCharsDlgPreview;
            if (preview != null)
            {
                //预览状态
                this.Set.SetInt((int)ItemId.IDC_Remove, 5, 0);

                // CombineCharsDlgPreview.Set is a plain auto-property, so this only replaces the
                // reference it holds.
                preview.Set = ToEngineSet(this.Set);
                if (init == false)
                {
                    preview.InvalidateVisual();
                }
            }
        }
    };

    public class CombineCharsDlgPreviewLoader : Hnc.Frame.Loader.ViewLoader
    {
        public CombineCharsDlgPreviewLoader(Hnc.Frame.FrameEngine frameEngine)
            : base(frameEngine)
        {
        }

        /// <summary>
        /// Returns null for any node not named CombineCharsDlgPreview. HasBorder is applied only
        /// when the attribute is present.
        /// </summary>
        public override Hnc.Controls.Views.View Load(System.Xml.XmlNode node, Hnc.Controls.ContainerType containerType = default(Hnc.Controls.ContainerType), params object[] args)
        {
            if (node == null || "CombineCharsDlgPreview" != node.Name)
            {
                return null;
            }

            var texpreview = new CombineCharsDlgPreview(base.FrameEngine.ControlEngine);
            base.SetWidgetAttrs(texpreview, node);

            bool? hasBorder =
                    Hnc.Frame.Loader.Loader.ConvertNullableBool(node.Attributes[Hnc.Frame.UxXml.AttributeName.HasBorder]);
            if (hasBorder != null)
            {
                texpreview.BorderVisibility = hasBorder.Value;
            }

            return texpreview;
        }
    }
    public sealed class CombineCharsDlgPreview : OwnerDrawWidget
    {
        /// <summary>
        /// Must be assigned before the first render, because OnRender passes it straight to the
        /// native drawing call.
        /// </summary>
        public HncParameterSetModule.HncParameterSet Set { get; set; }

        private Pen basePen;
        private System.Windows.Rect rectBounds;

        public CombineCharsDlgPreview(Engine engine)
            : base(engine)
        {
            var brush_picture_division_line = new SolidColorBrush(Color.FromRgb(0xAF, 0xAF, 0xAF));
            this.basePen = new Pen(brush_picture_division_line, 1);

            this.rectBounds = new System.Windows.Rect(0f, 0f, 0f, 0f);
        }

        protected override void OnRender(System.Windows.Media.DrawingContext dc)
        {
            // Sizes are truncated to int for the native bitmap request, then the result is
            // stretched into the full bounds.
            rectBounds.Width = this.Bounds.Width;
            rectBounds.Height = this.Bounds.Height;

            HncParameterSetModule.HncParameterSet para_set = this.Set;
            IntPtr hBmp = HwordApp.Marker.DrawPreviewCombineChars(para_set, (int)rectBounds.Width, (int)rectBounds.Height);
            System.Windows.Media.Imaging.BitmapSource src = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBmp, IntPtr.Zero, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            // The native handle is released once the WPF image exists, so each render leaves no
            // GDI bitmap behind.
            Hnc.Controls.Native.NativeMethods.DeleteObject(hBmp);
            dc.DrawImage(src, rectBounds);
        }
    };
}
