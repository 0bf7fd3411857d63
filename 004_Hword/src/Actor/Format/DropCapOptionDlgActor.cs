/*
 * Converts a drop-cap dialog's parameter set to and from the engine's. The engine's single
 * position value becomes three 0/1 flags in dialog items 0 to 2, and the first two flags rebuild
 * it on the way back. Line count and spacing pass through, with defaults when missing.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class DropCapOptionDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new DropCapOptionDlgParameterSetConvert(0, SetId);
        }

        private class DropCapOptionDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;
            public DropCapOptionDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

                // Defaults to -1 when item 512 is missing, so none of the three flags becomes 1.
                int iPos = -1;
                if (engineSet.ItemExist(512))
                {
                    iPos = engineSet.GetInt(512);
                }

                //下沉首字
                dlgSet.SetInt(0, 2, (iPos == 0 ? 1 : 0));
                //悬挂首字
                dlgSet.SetInt(1, 2, (iPos == 1 ? 1 : 0));
                // Example: position 1 gives flags 0, 1, 0, and position 2 gives 0, 0, 1.
                dlgSet.SetInt(2, 2, (iPos == 2 ? 1 : 0));

                //下沉行
                int iLine = 0;
                if (engineSet.ItemExist(513))
                {
                    iLine = engineSet.GetInt(513);
                }
                // A missing or 0 line count is shown as 3.
                dlgSet.SetInt(3, 3, iLine != 0 ? iLine : 3);

                //距文字
                float flSpace = 0;
                if (engineSet.ItemExist(514))
                {
                    flSpace = engineSet.GetFloat(514);
                }
                dlgSet.SetFloat(4, 10, flSpace);

                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

                // Flag 0 takes precedence over flag 1. When neither is 1 the result is 2, and flag
                // 2 is never read. Example: all flags 0, as from a missing position, write back 2.
                int iDropCap = 0;
                if (dlgSet.GetInt(0) == 1)
                {
                    iDropCap = 0;
                }
                else if (dlgSet.GetInt(1) == 1) //悬挂下沉
                {
                    iDropCap = 1;
                }
                else
                {
                    iDropCap = 2;
                }

                engineSet.SetInt(512, 3, iDropCap);

                int iDropLines = dlgSet.GetInt(3);
                engineSet.SetInt(513, 3, iDropLines);

                float flDropSpace = dlgSet.GetFloat(4);
                engineSet.SetFloat(514, 10, flDropSpace);

                return engineSet;
            }
        }

    }
}
