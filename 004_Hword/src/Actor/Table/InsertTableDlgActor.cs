/*
 * Runs a table dialog whose converter carries dialog items 0, 1, 2, 4 and 5 to engine items 512
 * through 516; dialog item 3 is not mapped. Before falling back to the base Run, it may hand the
 * request to the TextToTable actor instead. That depends on the active frame's table selection
 * state.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HwordDefine;
using HncParameterSetModule;

namespace Hword.Actor.Table
{
    class InsertTableDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);
            converter.Add(0, 5, 512, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            converter.Add(1, 5, 513, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            converter.Add(2, 5, 514, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            converter.Add(4, 5, 515, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            converter.Add(5, 5, 516, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            return converter;
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            if (engineSet.ItemExist(515))
            {
                int columnWidth = engineSet.GetInt(515);
                // A width of -1 passes through untouched. Other values are divided by 1000 with
                // integer division, so 25400 becomes 25 and 999 becomes 0.
                if (columnWidth > -1)
                {
                    engineSet.SetInt(515, 5, columnWidth/1000);
                }
            }
        }

        public override bool Run(RunEventArgs args)
        {
            Button button = args.Sender as Button;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // For the button with this id, a missing frame fails at once. When a table cannot be
            // inserted, TextToTable is tried only in selection state 5; otherwise the result is
            // false.
            if (button != null && button.Id == "InsertTableButton2Part")
            {
                if (frame == null)
                    return false;

                if (!frame.Marker.CanInsertTable())
                {
                    return frame.Marker.GetTableSelectionState() == 5 &&
                        HwordApp.ActorManager.Run("TextToTable", null);
                }
            }

            // Applies to every sender, including that button when a table can be inserted, so
            // state 5 always diverts to TextToTable.
            if (frame != null && frame.Marker.GetTableSelectionState() == 5)
                return HwordApp.ActorManager.Run("TextToTable", null);

            return base.Run(args);
        }
    }
}
