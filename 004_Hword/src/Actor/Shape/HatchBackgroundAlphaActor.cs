namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using System;

    /// <summary>
    /// Applies the hatch background transparency. It mirrors the foreground alpha handler but
    /// writes different keys.
    /// </summary>
    internal class HatchBackgroundAlphaActor : HwordFrameActor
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
            // Preview commands are skipped.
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
                // Key 0xa005 on the inner set carries the background alpha fraction; the
                // foreground handler uses 0xa004. For example, 45 becomes 0.45f.
                set2.SetFloat(0xa005, 10, (float) (num / 100.0));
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
                // Key 520 (0x208) is the background slot next to 0x207. The value is rounded and
                // inverted: 45 becomes 55.0.
                set4.SetDouble(520, 11, 100.0 - Math.Round(num, 1));
                set3.SetItemSet(0x228, set4);
                flag = frame2.ExecuteSetAction(0xd964, set3);
                set3.Dispose();
                set3 = null;
                set4.Dispose();
                set4 = null;
            }
            return flag;
        }
    }
}
