/*
 * Applies the gradient direction chosen in a list to the outline of the current selection. For an
 * IssDrawing selection it sends the helper's set of parameter type 60 under action 55122, with a
 * new empty set 0x8014 nested under 0xa00b. For any other selection the list index picks a row of
 * the inherited shapeUImap table. The row's two columns go into entries 522 and 523 of set 110
 * under action 55683.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;

    internal class OutlineGradientDirectionActor : BaseGradientDirectionActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
           
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }

            // Any sender other than a List, or a List with a null Id, ends the command.
            List direction = args.Sender as List;

            if (direction == null || direction.Id == null)
            {
                return false;
            }

            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();

            // The helper is required on both branches, although only the IssDrawing branch reads a
            // set from it.
            HwordAppModule.HwordUIHelper helper = activeFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return false;
            }

            bool ret = false;

            switch (selectionType)
            {
                case HwordAppModule.SelectionType.IssDrawing:
                    {
                        HncParameterSet setChartParam = helper.GetParameterSet((HwordAppModule.ParameterType)60, -1, -1);

                        if (setChartParam == null)
                        {
                            return false;
                        }

                        HncParameterSet setChartLineProp = new HncParameterSet(0x8014);
                        setChartParam.SetItemSet(0xa00b, setChartLineProp);
                        ret = activeFrame.ExecuteSetAction(55122, setChartParam);

                        setChartLineProp.Dispose();
                        setChartLineProp = null;
                        setChartParam.Dispose();
                        setChartParam = null;

                    }
                    break;
                default:
                    {
                        int UIIndex = direction.SelectedIndex;
                        // shapeUImap row UIIndex holds the shape value and the style value. A
                        // SelectedIndex of -1 would be out of range, so it is rejected here.
                        if (UIIndex < 0)
                        {
                            return false;
                        }
                        // Both columns are cast to uint. An index past the table's last row would
                        // throw IndexOutOfRangeException.
                        int shapeValue = shapeUImap[UIIndex, 0];
                        int gradientStyleValue = shapeUImap[UIIndex, 1];

                        HncParameterSet gradientParameterSet = new HncParameterSet(110);
                        gradientParameterSet.SetUInt(522, 9, (uint)shapeValue);
                        gradientParameterSet.SetUInt(523, 9, (uint)gradientStyleValue);

                        ret = activeFrame.ExecuteSetAction(55683, gradientParameterSet);
                        gradientParameterSet.Dispose();
                        gradientParameterSet = null;
                    }
                    break;
            }

            return ret;
        }
    }
}
