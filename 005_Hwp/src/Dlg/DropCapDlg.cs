/*
 * Sets up the drop-cap dialog from its layout. The four template buttons form one group,
 * InsertItem calls on the line-weight control are blocked, and the face-name list gets an icon
 * strip for font types.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using XControlLib;

namespace Hwp.Dlg {
    internal sealed class DropCapDlg : XControl.Dialog {
        public DropCapDlg(Engine engine)
            : base(engine, "hwp_dropcap_dlg.xml", "DropCapDlg") {
            // InsertItem에 대한 처리
            AddForbiddenMethod("IDC_DROPCAP_LINEWEIGHT", "InsertItem");

            // 그룹으로 처리되어야 하므로 처리 필요
            AddGroupButton("IDC_DROPCAP_TEMPLATE1", 1);
            // All four templates share group number 1, so they are handled together as a single
            // group.
            AddGroupButton("IDC_DROPCAP_TEMPLATE2", 1);
            AddGroupButton("IDC_DROPCAP_TEMPLATE3", 1);
            AddGroupButton("IDC_DROPCAP_TEMPLATE4", 1);
        }

        protected override void OnInitControl(Hnc.Controls.Views.View view) {
            // Only the face-name control receives an image data source; every other control is
            // left as the base dialog creates it.
            if (view.Id == "IDC_DROPCAP_FACENAME") {
                // 글꼴 아이콘
                var datasource = new DataSource(Engine);
                datasource.ImageSource = "dlg_font_type.png";
                datasource.ItemHeight = 14;
                datasource.ItemWidth = 15;
                SetControlDataSource(view.Id, datasource);
            } 
		}
    }
}
