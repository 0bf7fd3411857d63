/*
 * Applies a text glow preset on the active frame. IDC_Effect1 to IDC_Effect5 become columns 0 to 4
 * in row 0 for action 45731, whatever the selection type, and the helper's result is returned.
 */
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
    #region 텍스트 네온효과 처리 제어

    /// <summary>
    /// 텍스트 네온효과 처리 제어입니다.
    /// </summary>
    class TextGlowZoneHeaderActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            Button button = args.Sender as Button;
            string actionButtonId = button.Id;
            // IDC_Effect0 runs action 45740 and then carries on; no case matches it, so the
            // gallery call still follows with column -1.
            if (actionButtonId == "IDC_Effect0")
                frame.ExecuteAction(45740);

            int column = -1;

            switch (actionButtonId)
            {
                case "IDC_Effect1":
                    column = 0;
                    break;

                case "IDC_Effect2":
                    column = 1;
                    break;

                case "IDC_Effect3":
                    column = 2;
                    break;

                case "IDC_Effect4":
                    column = 3;
                    break;

                case "IDC_Effect5":
                    column = 4;
                    break;
            }

            bool result = false;

            result = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45731, 0, column, false);
            return result;
        }
    }
    #endregion
}
