/*
 * Manages the text-import dialog. The constructor enrolls every control for collapsing, and the
 * font-type control gets a 15x14 icon strip when it is initialized. On each Update, the preview
 * group and preview edit are collapsed or shown depending on whether the keep-alignment check box
 * has a laid-out height. The dialog is then resized before the base update runs.
 */
using Hwp.XControl;

using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;


namespace Hwp.Dlg
{
    /// <summary>
    /// ÅØ½ºÆ® °¡Á®¿À±â Dialog
    /// </summary>
    internal sealed class TextImportDlg : Hwp.XControl.Dialog
    {
        /// <summary>
        /// Dialog ·Îµù.(XML°ú ¾×¼Ç Å¬·¡½º¸¦ ¿¬°áÇÕ´Ï´Ù.)
        /// </summary>
        /// <param name="engine">Dialog ·Îµù XMLÀ» ¾²±â À§ÇÑ Engine ¿ÀºêÁ§Æ®.</param>
        public TextImportDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_text_code_dlg.xml", "TextImportDlg")
        {
            // AllControls enrolls every control in the dialog at once, not individual IDs.
            AddVisibilityCollapseControl(AllControls);
        }

        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_FONTTYPE")
            {
                DataSource dataSource = new Hnc.Controls.DataSource(Engine);
                dataSource.ImageSource = Widget.IMG_DLG_FONT_TYPE_PNG;
                dataSource.ItemHeight = 14;
                // The font-type icons are 15 wide and 14 high, unlike the 16x16 strips in the
                // other dialogs.
                dataSource.ItemWidth = 15;
                SetControlDataSource(view.Id, dataSource);
            }
        }

        public override void Update(int flag)
        {
            /*°æ½ÅÈñ: ¹Ì¸®º¸±â°¡ ºñÈ°¼ºÈ­ µÈ°æ¿ì¿¡´Â ÇöÀç Dialog ¿ª½Ã Disable ½ÃÄÑÁÜÀ¸·Î½á
             * '¼­½Ä¿¡ ¸ÂÃßÁö ¾ÊÀ½. ´Ù½Ã Å½»öÇÏÀ½'À» ¶ç¿öÁÜ*/

            Check keepcheck = this.Find("IDC_KEEPALIGN", true) as Check;
            RichEdit previewEdit = this.Find("IDC_EDIT_PREVIEW", true) as RichEdit;
            GroupBox previewGroup = this.Find("PREVGROUP", true) as GroupBox;
            // A positive ActualHeight means the keep-alignment check box takes up space in the
            // layout. In that case the preview is collapsed; otherwise it is shown. Any of the
            // three controls that cannot be found is skipped.
            if (keepcheck != null && keepcheck.ActualHeight > 0)
            {
                if (previewGroup != null)
                    previewGroup.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                if (previewEdit != null)
                    previewEdit.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
            else
            {
                if (previewGroup != null)
                    previewGroup.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                if (previewEdit != null)
                    previewEdit.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            // Resizing happens after the visibility changes and before base.Update, so the new
            // size reflects the collapsed or shown preview.
            UpdateSize(); // Dialog Å©±â ÃÊ±âÈ­.
            base.Update(flag);
        }
    }
}
