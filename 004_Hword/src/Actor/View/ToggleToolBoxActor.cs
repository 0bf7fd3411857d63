using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Actor.View
{
    /// <summary>
    /// 도구 박스 표시 상태를 토글하는 엑터
    /// </summary>
    class ToggleToolBoxActor : HwordFrameActor
    {
      
        /// <summary>
        /// 명령을 받으면 수행하는 작업
        /// </summary>
        /// <param name="args">Command event arguments that invokes this actor.</param>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            //! 활성화된 프레임을 얻어옴.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            //! 프레임창을 얻어옴
            FrameWindow fwin = frame.FrameWindow;
            if (null == fwin)
                return false;
            //! 도구바 윈도우
            ToolBarPanel toolPanel = fwin.ToolBarPanel;

            //! 도구박스 윈도우
            ToolBoxPanel toolboxPanel = fwin.ToolBoxPanel;

            // Both panels must exist; the toggle sets them together and never handles one alone.
            if (null == toolPanel || null == toolboxPanel)
                return false;

            //!Enable, Disable 결정
            bool bEnable = true;
            // If either panel is visible both get hidden; only when both are hidden are both
            // shown. So a mixed state always ends with both hidden.
            if (toolPanel.Visibility == AttrType.Visibility.Visible || toolboxPanel.Visibility == AttrType.Visibility.Visible)
                bEnable = false;


            AttrType.Visibility VisibleValue = (bEnable) ? AttrType.Visibility.Visible : AttrType.Visibility.Collapsed;
            //! 도구바와 도구박스에 설정
            toolPanel.Visibility = VisibleValue;
            toolboxPanel.Visibility = VisibleValue;


            // Returns false even after the panels change.
            return false;
        }
    }
}
