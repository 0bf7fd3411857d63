/*
 * Runs a dialog whose values are translated by a nested, hand-written converter rather than a
 * generic ParameterSetConverter. When the dialog is filled, the converter ignores the engine's
 * current values. On the way back it turns the separator choice in dialog item 0 into an actual
 * separator string for engine item 512, plus an unsigned value from dialog item 2 for engine item
 * 513.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordDefine;

namespace Hword.Actor.Table
{
    class ConvertTableToTextActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new ConvertTableToTextDlgParameterSetConvert(0, SetId);
        }

        class ConvertTableToTextDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;

            public ConvertTableToTextDlgParameterSetConvert(int dlgSetId,
                int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            /// <summary>
            /// Ignores engineSet entirely, so the dialog always opens with item 0 = 1, item 1 = "-"
            /// and item 2 = 1, whatever the engine holds.
            /// </summary>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(dlgSetId);
                dlgSet.SetInt(0, 5, 1);
                dlgSet.SetString(1, "-");
                dlgSet.SetInt(2, 4, 1);
                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);

                int nSplitMark = dlgSet.GetInt(0);
                string strMark;
                // Choices 0, 1 and 2 give newline, tab and comma. Any other value, for example 3,
                // sends the custom text from dialog item 1 as given.
                if (0 == nSplitMark)
                    engineSet.SetString(512, "\n");
                else if (1 == nSplitMark)
                    engineSet.SetString(512, "\t");
                else if (2 == nSplitMark)
                    engineSet.SetString(512, ",");
                else
                {
                    strMark = dlgSet.GetString(1);
                    engineSet.SetString(512, strMark);
                }

                uint nConvertNestedTable = (uint)dlgSet.GetInt(2);
                // Dialog item 2 is passed through only when the choice is 0. For tab, comma or
                // custom separators, engine item 513 is always 0.
                if (0 != nSplitMark)
                    nConvertNestedTable = 0;
                engineSet.SetUInt(513, 9, nConvertNestedTable);

                return engineSet;
            }
        }
    }
}
