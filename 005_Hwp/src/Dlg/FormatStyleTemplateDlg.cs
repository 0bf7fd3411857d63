/*
 * Loads the style-template dialog from its XML layout and gives its tree control an image list
 * when that control is initialized.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 기타 서식파일 Dialog.
    /// </summary>
    internal sealed class FormatStyleTemplateDlg : Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public FormatStyleTemplateDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_styletemplates_dlg.xml", "FormatStyleTemplateDlg")
        {
        }

        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == Widget.IDC_TREE_STYLE)
            {
                XTreeView treeView = view as XTreeView;
                if (treeView != null)
                {
                    DataSource datasource = new DataSource(Engine);
                    // The order of these three images sets their indexes in the tree: 0 is the
                    // file image, 1 the closed-folder image and 2 the open-folder image, so tree
                    // items that pick an image by index rely on this order.
                    datasource.Add(new Data("", Engine.ImageManager.GetImage(Widget.IMG_DLG_URL_FILE_PNG), null));
                    datasource.Add(new Data("", Engine.ImageManager.GetImage(Widget.IMG_DLG_URL_FOLDER_CLOSE_PNG), null));
                    datasource.Add(new Data("", Engine.ImageManager.GetImage(Widget.IMG_DLG_URL_FOLDER_OPEN_PNG), null));
                    treeView.DataSource = datasource;
                }
            }
        }
    }
}
