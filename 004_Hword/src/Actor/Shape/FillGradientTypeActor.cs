/*
 * Runs gradient action 55686 on the active frame for the gradient kind chosen by the sending
 * widget. The widget id is mapped to an index from 0 to 4, and the UI helper is asked for a
 * parameter set at that index. The action runs with that set, or without parameters when none is
 * available.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    /// <summary>
    /// TaskPane => 개체별 채우기 그라디언트의 종류 선택
    /// </summary>
    class FillGradientTypeActor : HwordFrameActor
    {
        /// <summary>
        /// Example: IDC_Gradient_Square gives 2; an unknown id gives -1, which is still passed on
        /// to GetParameterSet.
        /// </summary>
        private int GetItemIndex(string widgetId)
        {
            switch (widgetId)
            {
                case "IDC_Gradient_Linear":
                    return 0;
                case "IDC_Gradient_Radar":
                    return 1;
                case "IDC_Gradient_Square":
                    return 2;
                case "IDC_Gradient_Path":
                    return 3;
                case "IDC_Gradient_Title":
                    return 4;
                default:
                    return -1;
            }
        } //GetItemIndex

        /// <summary>
        /// The id is fixed at 55686, so the -1 check in OnRun never skips the action here.
        /// </summary>
        protected int OnGetActionId()
        {
            return 55686;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            Widget widget = args.Sender as Widget;
            if (widget == null)
                return false;

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet parameterSet = null;

            if (uiHelper != null)
            {
                // default(ParameterType) is the enum's zero value.
                parameterSet = uiHelper.GetParameterSet(default(ParameterType), 0, GetItemIndex(widget.Id));
            }

            int actionId = OnGetActionId();
            bool ret = true;

            if (actionId != -1)
            {
                // If the helper is missing or returns null, the action runs without parameters.
                if (parameterSet == null)
                {
                    ret = HwordFrameManager.Instance.ActiveFrame.ExecuteAction(actionId);
                }
                else
                {
                    ret = HwordFrameManager.Instance.ActiveFrame.ExecuteSetAction(actionId, parameterSet);

                    parameterSet.Dispose();
                    parameterSet = null;
                }
            }

            // The action's result in ret is not returned; the method reports true whatever the
            // action does.
            return true;
        } //OnRun

    } //FillGradientTypeActor
}
