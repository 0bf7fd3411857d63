namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using System;

    /// <summary>
    /// Applies the hatch foreground transparency taken from a numeric editor. A sender that is not
    /// a number editor counts as 0.
    /// </summary>
    internal class HatchForegroundAlphaActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            double num;
            HncParameterSet set;
            HncParameterSet set2;
            HncParameterSet set3;
            HncParameterSet set4;
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            // Preview (previous) commands are ignored, so only a committed value is applied.
            if (CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }
            HwordAppModule.HwordUIHelper uIHelper = activeFrame.FrameProxy.GetUIHelper();
            if (uIHelper == null)
            {
                return false;
            }
            if (args.Sender is INumberEditable)
            {
                num = (args.Sender as INumberEditable).Value;
            }
            else
            {
                num = 0.0;
            }
            HwordFrame frame2 = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame2.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            bool flag = false;
            HwordAppModule.SelectionType objA = selectionType;
            if (objA == HwordAppModule.SelectionType.IssDrawing)
            {
                set = new HncParameterSet(0x8014);
                set2 = new HncParameterSet(0x8012);
                // For drawings the value is scaled to a fraction: 30 becomes 0.3f.
                set2.SetFloat(0xa004, 10, (float) (num / 100.0));
                set.SetItemSet(0xa005, set2);
                set.SetUInt(0xa002, 6, 4);
                flag = frame2.ExecuteSetAction(0xd751, set);
                set.Dispose();
                set = null;
                set2.Dispose();
                set2 = null;
            }
            else
            {
                set3 = new HncParameterSet(0x22);
                set4 = new HncParameterSet(110);
                // For shapes the value is rounded to one decimal and inverted: 30.04 becomes 30.0,
                // so 70.0 is stored. This means the two paths send opposite senses of the same
                // slider.
                set4.SetDouble(0x207, 11, 100.0 - Math.Round(num, 1));
                set3.SetItemSet(0x228, set4);
                flag = frame2.ExecuteSetAction(0xd964, set3);
                // Both sets are disposed only after ExecuteSetAction has returned.
                set3.Dispose();
                set3 = null;
                set4.Dispose();
                set4 = null;
            }
            return flag;
        }
    }
}
