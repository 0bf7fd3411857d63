/*
 * Applies a gradient angle from a numeric control to the outline of the current selection. For an
 * IssDrawing selection it fetches the current set of parameter type 60 from the UI helper. It then
 * nests a brush set holding a gradient set with the angle under entry 0xa00b and runs action
 * 0xd752. For any other selection it runs action 0xd983 with the angle in entry 0x20d of set 110.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using System;

    internal class OutlineGradientBrushAngleActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            double angle;
            HncParameterSet chartSet;
            HncParameterSet brushSet;
            HncParameterSet gradientSet;
            if (args == null)
            {
                return false;
            }
            if (CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            // The active frame is used without a null check, so callers must ensure one exists.
            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            HwordAppModule.HwordUIHelper uIHelper = activeFrame.FrameProxy.GetUIHelper();
            if (uIHelper == null)
            {
                return false;
            }
            // A sender that is not numeric sends an angle of 0.
            if (args.Sender is INumberEditable)
            {
                angle = (args.Sender as INumberEditable).Value;
            }
            else
            {
                angle = 0.0;
            }
            bool applied = false;
            if (selectionType == HwordAppModule.SelectionType.IssDrawing)
            {
                // A null set from the helper ends the command before anything is built.
                chartSet = uIHelper.GetParameterSet((HwordAppModule.ParameterType) 60, -1, -1);
                if (chartSet == null)
                {
                    return false;
                }
                brushSet = new HncParameterSet(0x8014);
                gradientSet = new HncParameterSet(0x8011);
                gradientSet.SetFloat(0xa002, 10, (float) angle);
                brushSet.SetItemSet(0xa004, gradientSet);
                // The value 2 is written next to the gradient set, as in the chart paths of the
                // gradient stop and preset actors.
                brushSet.SetUInt(0xa002, 6, 2);
                chartSet.SetItemSet(0xa00b, brushSet);
                applied = activeFrame.ExecuteSetAction(0xd752, chartSet);
                brushSet.Dispose();
                brushSet = null;
                chartSet.Dispose();
                chartSet = null;
            }
            else
            {
                brushSet = new HncParameterSet(110);
                brushSet.SetFloat(0x20d, 10, Convert.ToSingle(angle));
                applied = activeFrame.ExecuteSetAction(0xd983, brushSet);
                brushSet.Dispose();
                brushSet = null;
            }
            return applied;
        }
    }
}
