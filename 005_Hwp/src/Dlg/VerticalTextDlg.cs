using Hwp.XControl;

using Hnc.Controls;

namespace Hwp.Dlg
{
    /// <summary>
    /// 세로로 쓰기 설정 Dialog Class.
    /// </summary>
    internal sealed class VerticalTextDlg : Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public VerticalTextDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_vertical_text_dlg.xml", "VerticalTextDlg")
        {
           
            // Group 1 holds the orientation radio buttons and group 2 the direction buttons.
            // Buttons in the same group exclude one another.
            AddGroupButton(Widget.IDC_RADIO_PORTRAIT, 1);
            AddGroupButton(Widget.IDC_RADIO_LANDSCAPE, 1);

            AddGroupButton(Widget.IDC_RADIO_DIRECTION_TYPE_1, 2);
            AddGroupButton(Widget.IDC_RADIO_DIRECTION_TYPE_2, 2);
            AddGroupButton(Widget.IDC_RADIO_DIRECTION_TYPE_3, 2);
        }
    }
}
