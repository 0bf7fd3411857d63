/*
 * Lets the user choose whether an HTML export is saved page by page. The choice lives in a static
 * property, so it outlives each dialog instance. On open, the radio selection is set from that
 * property, and on OK it is written back before the base OK runs.
 */
namespace Hword.Dlg
{
    using Hnc.Controls;
    using Hnc.Controls.Views;
    using Hnc.Controls.Widgets;
    using Hnc.Office.Dlg;

    public class HtmlPlusExportTypeDlg : ParameterSetDlg
    {
        public static bool IsSavePerPage { get; set; }

        public enum ItemId
        {
            None = -1,
            IDC_ENABLE_SAVE_PER_PAGE,
        }

        public enum SetId
        {
            Main
        }

        public HtmlPlusExportTypeDlg(Engine engine)
            : base(engine, "hword_new_html_export_option.xml")
        {
        }


        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            ISelectEditable radioButton = this.Find("IDC_ENABLE_SAVE_PER_PAGE") as ISelectEditable;
            // Index 0 stands for saving per page and index 1 for not.
            radioButton.SelectedIndex = (HtmlPlusExportTypeDlg.IsSavePerPage == true) ? 0 : 1;
        }

        protected override void OnOK()
        {
            ISelectEditable radioButton = this.Find("IDC_ENABLE_SAVE_PER_PAGE") as ISelectEditable;
            int index = radioButton.SelectedIndex;
            HtmlPlusExportTypeDlg.IsSavePerPage = (index == 0) ? true : false;

            base.OnOK();
        }
    }
}
