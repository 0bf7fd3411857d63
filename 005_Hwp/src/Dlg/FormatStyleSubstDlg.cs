using Hnc.Controls;
using Hnc.Controls.Manager;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 스타일 Class.
    /// </summary>
    internal sealed class FormatStyleSubstDlg : Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public FormatStyleSubstDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_style_subst_dlg.xml", "FormatStyleSubstDlg")
        {
        }
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == Widget.IDC_LIST_STYLE_STYLES)
            {
                DataSource dataSource = new Hnc.Controls.DataSource(Engine);
                dataSource.ImageSource = Widget.IMG_DLG_STYLE_TYPE_PNG;
                // The style-type strip image is cut into 16×16 icons, the same as in the
                // import/export style lists.
                dataSource.ItemHeight = 16;
                dataSource.ItemWidth = 16;
                SetControlDataSource(view.Id, dataSource);
            }
        }
    }
}
