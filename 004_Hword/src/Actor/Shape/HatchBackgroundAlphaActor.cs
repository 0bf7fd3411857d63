/*
 * Applies a hatch background transparency value from a numeric control to the current selection.
 * OnRun checks the frame, the command type and the UI helper, then reads the value. For an
 * IssDrawing selection it runs action 0xd751 with a brush set that holds the value as a fraction.
 * For any other selection it runs action 0xd964 with a shape set whose fill entry 520 holds 100
 * minus the value.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using System;

    internal class HatchBackgroundAlphaActor : HwordFrameActor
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
            // The helper is fetched only to confirm it exists; a null helper stops the command.
            HwordAppModule.HwordUIHelper uIHelper = activeFrame.FrameProxy.GetUIHelper();
            if (uIHelper == null)
            {
                return false;
            }
            // A sender that is not INumberEditable contributes 0, and that 0 is still applied.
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
                // The drawing path scales the value to a fraction, so 25 becomes 0.25.
                hatchSet.SetFloat(0xa005, 10, (float) (alpha / 100.0));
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
                // The shape path rounds to one decimal and then inverts, so 25.46 rounds to 25.5
                // and is stored as 74.5.
                fillSet.SetDouble(520, 11, 100.0 - Math.Round(alpha, 1));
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
