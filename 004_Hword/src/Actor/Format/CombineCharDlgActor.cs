/*
 * Converts a combine-characters dialog's parameter set to and from the engine's with a nested
 * converter, and hooks the dialog's ToEngineSet event to it in OnInit. ToDlgSet fills all four
 * dialog items, using empty or zero defaults for missing engine items. That lets ToEngineSet read
 * them back without checks.
 */
using System.Text;

using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class CombineCharDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new CombineCharDlgParameterSetConvert(0, SetId);
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool bRet = base.OnInit(command);

            // Dlg must be a CombineCharDlg, or the as-cast gives null and the subscription throws.
            // The base result is returned unchanged.
            Hword.Dlg.CombineCharDlg dlg = this.Dlg as Hword.Dlg.CombineCharDlg;
            dlg.ToEngineSet += (ToEngineSet);

            return bRet;
        }

        private HncParameterSet ToEngineSet(HncParameterSet dlgSet)
        {
            // Returns null when no converter exists.
            if (ParameterSetConverter != null)
            {
                return ParameterSetConverter.ToEngineSet(dlgSet);
            }
            return null;
        }

        private class CombineCharDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;
            public CombineCharDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);
                // Mapping: engine 514 to dialog 0, 512 to 1, 513 to 2 and 516 to 3. A missing
                // engine item gives an empty string or 0.
                string strTextRange = "";
                if (engineSet.ItemExist(514))
                {
                    strTextRange = engineSet.GetString(514);
                }
                dlgSet.SetString(0, strTextRange);

                string sAddchar = "";
                if (engineSet.ItemExist(512))
                {
                    sAddchar = engineSet.GetString(512);
                }
                dlgSet.SetString(1, sAddchar);

                float iSpace = 0;
                if (engineSet.ItemExist(513))
                {
                    iSpace = engineSet.GetFloat(513);
                }
                dlgSet.SetFloat(2, 10, iSpace);

                uint iBorder = 0;
                if (engineSet.ItemExist(516))
                {
                    // The engine value is cast to uint before it is stored in dialog item 3.
                    iBorder = (uint)engineSet.GetUInt(516);
                }
                dlgSet.SetUInt(3, 9, iBorder);


                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                // This reverses ToDlgSet, except that dialog item 3 goes to engine item 515 rather
                // than 516, the item it was read from.
                HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);
                string sAddchar = dlgSet.GetString(1);
                engineSet.SetString(512, sAddchar);

                float iSpace = dlgSet.GetFloat(2);
                engineSet.SetFloat(513, 10, iSpace);

                string strRange = dlgSet.GetString(0);
                engineSet.SetString(514, strRange);

                uint iBorder = (uint)dlgSet.GetUInt(3);
                engineSet.SetUInt(515, 6, iBorder);

                return engineSet;
            }
        }
    }
}
