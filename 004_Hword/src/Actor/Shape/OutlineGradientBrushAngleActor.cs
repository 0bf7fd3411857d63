namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using System;

    /// <summary>
    /// Applies the outline gradient angle from a numeric editor. A non-number sender counts as 0.
    /// </summary>
    internal class OutlineGradientBrushAngleActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            double num;
            HncParameterSet set;
            HncParameterSet set2;
            HncParameterSet set3;
            if (args == null)
            {
                return false;
            }
            if (CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }
            // The active frame is used without a null check.
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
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
            bool flag = false;
            HwordAppModule.SelectionType objA = selectionType;
            if (objA == HwordAppModule.SelectionType.IssDrawing)
            {
                set = uIHelper.GetParameterSet((HwordAppModule.ParameterType) 60, -1, -1);
                if (set == null)
                {
                    return false;
                }
                set2 = new HncParameterSet(0x8014);
                set3 = new HncParameterSet(0x8011);
                // The angle is passed unscaled as a float.
                set3.SetFloat(0xa002, 10, (float) num);
                set2.SetItemSet(0xa004, set3);
                // Type 2 marks the chart line as gradient filled, the same as the preset handler.
                set2.SetUInt(0xa002, 6, 2);
                set.SetItemSet(0xa00b, set2);
                flag = activeFrame.ExecuteSetAction(0xd752, set);
                set2.Dispose();
                set2 = null;
                set.Dispose();
                set = null;
            }
            else
            {
                set2 = new HncParameterSet(110);
                set2.SetFloat(0x20d, 10, Convert.ToSingle(num));
                // The shape path sends key 0x20d under action 0xd983. The preset handler uses
                // 0xd984, and the stop and direction handlers use 55683.
                flag = activeFrame.ExecuteSetAction(0xd983, set2);
                set2.Dispose();
                set2 = null;
            }
            return flag;
        }
    }
}
