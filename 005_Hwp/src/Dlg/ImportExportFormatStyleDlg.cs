/*
 * Drives the import/export style dialog. It loads the shared layout, marks three file-name
 * controls for cloning, and gives both style lists an icon strip. The dialog is then reshaped
 * through named user-defined method calls: one switches to the export layout by swapping which
 * copy of the file controls is visible, and one sets access keys on the two lists.
 */
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Manager;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 스타일 Class.
    /// </summary>
    internal sealed class ImportExportFormatStyleDlg : Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public ImportExportFormatStyleDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_importstyle_dlg.xml", "ImportExportFormatStyleDlg")
        {
            // 가져오기라면 필요없고, 내보내기라면 파일명 콤보가 필요.
            AddCloneControl(Widget.IDC_STATIC_TITLE_FILENAME);
            // The label, combo and browse button are registered together because the export layout
            // later hides or shows all three as one group.
            AddCloneControl(Widget.IDC_COMBO_STYLE_FILENAME);
            AddCloneControl(Widget.IDC_BTN_STYLE_BROWSEFILE);
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            // The help page is switched only when the caption matches the export-style string, so
            // the caption must already be set when this runs, which is after base.OnInitDialog.
            if (Caption == Engine.StringManager.GetString(StringResourceID.IDS_ExportStyle))
                this.Help = "/format/style/style(new_style).htm";
        }

        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            // The source and target lists share one setup: a 16x16 icon strip, so each list builds
            // its own data source from the same image.
            if (view.Id == Widget.IDC_LIST_STYLE_SOURCE || view.Id == Widget.IDC_LIST_STYLE_TARGET)
            {
                DataSource dataSource = new Hnc.Controls.DataSource(Engine);
                dataSource.ImageSource = Widget.IMG_DLG_STYLE_TYPE_PNG;
                dataSource.ItemHeight = 16;
                dataSource.ItemWidth = 16;
                SetControlDataSource(view.Id, dataSource);
            }
        }

        protected override bool OnUserDefinedMethod(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            // Hides the "#1" copies of the three controls registered with AddCloneControl, shows
            // their "#2" copies, and shows the New button, giving the export form of the dialog.
            if (method == "UDM_LayoutDialogForExport")
            {
                this.Find(Widget.IDC_STATIC_TITLE_FILENAME+"#1", true).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                this.Find(Widget.IDC_COMBO_STYLE_FILENAME+"#1", true).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                this.Find(Widget.IDC_BTN_STYLE_BROWSEFILE+"#1", true).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

                this.Find(Widget.IDC_STATIC_TITLE_FILENAME + "#2", true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                this.Find(Widget.IDC_COMBO_STYLE_FILENAME + "#2", true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                this.Find(Widget.IDC_BTN_STYLE_BROWSEFILE + "#2", true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                this.Find(Widget.IDC_BTN_STYLE_NEW, true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;

                return true;
            }
            // Returning true marks the method as handled here; any other method name falls through
            // to false.
            if (method == "UDM_NemonicExport")
            {
                // 니모닉.
                Hnc.Controls.Views.IMnemonic mnemonic_1 = this.Find(Widget.IDC_LIST_STYLE_SOURCE, true) as Hnc.Controls.Views.IMnemonic;
                mnemonic_1.Mnemonic = "I";

                Hnc.Controls.Views.IMnemonic mnemonic_2 = this.Find(Widget.IDC_LIST_STYLE_TARGET, true) as Hnc.Controls.Views.IMnemonic;
                mnemonic_2.Mnemonic = "P";
                return true;
            }
            return false;
        }
    }
}
