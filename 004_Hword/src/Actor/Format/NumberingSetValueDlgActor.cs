/*
 * Converts a numbering start-value dialog's set to and from the engine's. The start value in
 * engine item 513 maps to dialog item 1, and dialog item 0 is always initialised to 0.
 */
using Hword.Dlg;
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hword.Actor.Format
{
    internal class NumberingSetValueDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new NumberingSetValueDlgParameterSetConvert(
                0, SetId);
        }

        private class NumberingSetValueDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;
            public NumberingSetValueDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(dlgSetId);

                //应用到一级列数
                dlgSet.SetInt(0, 5, 0);

                //起始编号
                int itemId = 513;
                if (engineSet.ItemExist(itemId))
                {
                    int iValue = engineSet.GetInt(itemId);
                    // A negative start value is shown as 1, while 0 and positive values pass
                    // unchanged; for example, -3 shows as 1. When engine item 513 is missing,
                    // dialog item 1 is left unset.
                    if (iValue < 0)
                    {
                        iValue = 1;
                    }
                    dlgSet.SetInt(1, 5, iValue);
                }

                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);

                // Only dialog item 1 goes back; item 0 is not sent to the engine.
                int iValue = dlgSet.GetInt(1);
                engineSet.SetInt(513, 5, iValue); //起始编号

                return engineSet;
            }
        }
    }
}
