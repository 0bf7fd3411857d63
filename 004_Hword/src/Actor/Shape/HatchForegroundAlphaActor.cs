/*
 * Applies a hatch foreground transparency value from a numeric control to the current selection,
 * following the same steps as the background alpha actor but writing different entries. An
 * IssDrawing selection runs action 0xd751 with the value as a fraction under hatch entry 0xa004.
 * Any other selection runs action 0xd964 with 100 minus the value under fill entry 0x207.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using System;

    internal class HatchForegroundAlphaActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            double alpha;
            HncParameterSet brushSet;
            HncParameterSet hatchSet;
            HncParameterSet shapeSet;
            HncParameterSet fillSet;
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            if (CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }
            // A null UI helper ends the command, although the helper is not read afterwards.
            HwordAppModule.HwordUIHelper uIHelper = activeFrame.FrameProxy.GetUIHelper();
            if (uIHelper == null)
            {
                return false;
            }
            // Without an INumberEditable sender the value is 0, so the drawing path writes 0 and
            // the shape path writes 100.
            if (args.Sender is INumberEditable)
            {
                alpha = (args.Sender as INumberEditable).Value;
            }
            else
            {
                alpha = 0.0;
            }
            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            bool applied = false;
            if (selectionType == HwordAppModule.SelectionType.IssDrawing)
            {
                brushSet = new HncParameterSet(0x8014);
                hatchSet = new HncParameterSet(0x8012);
                // The value is scaled to a fraction, so 40 becomes 0.4, while the shape path below
                // stores 100 - 40 = 60.
                hatchSet.SetFloat(0xa004, 10, (float) (alpha / 100.0));
                brushSet.SetItemSet(0xa005, hatchSet);
                brushSet.SetUInt(0xa002, 6, 4);
                applied = activeFrame.ExecuteSetAction(0xd751, brushSet);
                brushSet.Dispose();
                brushSet = null;
                hatchSet.Dispose();
                hatchSet = null;
            }
            else
            {
                shapeSet = new HncParameterSet(0x22);
                fillSet = new HncParameterSet(110);
                // The value is rounded to one decimal before it is inverted, so 12.34 is stored as
                // 87.7.
                fillSet.SetDouble(0x207, 11, 100.0 - Math.Round(alpha, 1));
                shapeSet.SetItemSet(0x228, fillSet);
                applied = activeFrame.ExecuteSetAction(0xd964, shapeSet);
                shapeSet.Dispose();
                shapeSet = null;
                fillSet.Dispose();
                fillSet = null;
            }
            return applied;
        }
    }
}
