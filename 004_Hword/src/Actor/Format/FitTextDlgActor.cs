/*
 * Converts a fit-text dialog's set to and from the engine's. The engine's integer sizes are shown
 * as floats alongside a fixed limit, and only the first size is sent back.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class FitTextDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new FitTextDlgParameterSetConvert(0, SetId);
        }

        private class FitTextDlgParameterSetConvert : IParameterSetConverter
        {
            /// <summary>
            /// This fixed value is placed in dialog item 3 on every ToDlgSet.
            /// </summary>
            private const float TWIP_MAX_VALUE = (float)(31635 * 1.0);
            private int dlgSetId;
            private int engineSetId;
            public FitTextDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                // Engine items 512, 513 and 514 are read without existence checks.
                HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

                //最小值
                float flMinSize = (float)engineSet.GetInt(512);
                dlgSet.SetFloat(0, 10, flMinSize);

                //最大值
                float flMaxSize = (float)engineSet.GetInt(513);
                dlgSet.SetFloat(2, 10, flMaxSize);

                dlgSet.SetFloat(3, 10, TWIP_MAX_VALUE); //最大值固定

                // The unsigned engine value is cast to int for dialog item 1.
                int iCase = (int)engineSet.GetUInt(514);
                dlgSet.SetInt(1, 6, iCase);

                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

                // The float is truncated toward zero, so 12.7 becomes 12. Dialog items 1 and 2 are
                // not sent back.
                int iSize = (int)dlgSet.GetFloat(0);
                engineSet.SetInt(512, 5, iSize);

                return engineSet;
            }
        }
    }
}
