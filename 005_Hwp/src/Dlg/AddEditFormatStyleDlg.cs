using System.Text;

using Hnc.Controls;
using Hnc.Controls.Manager;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 스타일 Class.
    /// </summary>
    internal sealed class AddEditFormatStyleDlg : Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public AddEditFormatStyleDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_addeditstyle_dlg.xml", "AddEditFormatStyleDlg")
        {
        }
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            // The same dialog serves both adding and editing. The caption is the only way it tells
            // them apart, to pick the help page for adding.
            if (Caption == Engine.StringManager.GetString(StringResourceID.IDS_AddStyleDlg))
                this.Help = "/format/style/style(new).htm";
        }
    }
}
