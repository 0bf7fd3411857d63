/*
 * Converts a two-lines-in-one dialog's set to and from the engine's, and hooks the dialog's
 * ToEngineSet event in OnInit. The engine's bracket kind is split into a with-brackets flag and a
 * zero-based type on the way in, and rebuilt from them on the way out. The text range and the mode
 * pass through unchanged.
 */
using System.Text;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class TwoLinesInOneDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new TwoLinesInOneDlgParameterSetConvert(0, SetId);
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool bRet = base.OnInit(command);

            // Dlg must be a TwoLinesInOneDlg, or the as-cast gives null and the subscription
            // throws. The base result is returned unchanged.
            Hword.Dlg.TwoLinesInOneDlg dlg = this.Dlg as Hword.Dlg.TwoLinesInOneDlg;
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

        private class TwoLinesInOneDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;
            public TwoLinesInOneDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

                // Missing engine items default to an empty string or 0.
                string strTextRange = "";
                if (engineSet.ItemExist(514))
                {
                    strTextRange = engineSet.GetString(514);
                }
                dlgSet.SetString(0, strTextRange);

                int iBracketFlag = 0;
                if (engineSet.ItemExist(512))
                {
                    iBracketFlag = engineSet.GetInt(512);
                }
                dlgSet.SetInt(3, 5, iBracketFlag);

                int iBracketType = 0;
                if (engineSet.ItemExist(513))
                {
                    iBracketType = engineSet.GetInt(513);
                }
                // This first value of item 2 is always replaced by the switch below.
                dlgSet.SetInt(2, 5, iBracketType);


                //如果选择双行合一，更改括号lKindOfBracket设置 时，
                //会自动更改m_rbNoBracket和m_rBracket的状态。
                //而括号类型的初始值由选择的括号类型决定
                switch (iBracketType)
                {
                    // Example: kind 3 gives flag 1 and type 2. Kind 0, or any value outside 1 to
                    // 4, gives 0 and 0.
                    case 1: //圆括号
                    case 2: //方括号
                    case 3: //尖括号
                    case 4: //点号
                        dlgSet.SetInt(1, 5, 1);
                        dlgSet.SetInt(2, 5, iBracketType - 1);
                        break;
                    default:
                        dlgSet.SetInt(1, 5, 0);
                        dlgSet.SetInt(2, 5, 0);
                        break;
                }
                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

                string strTextRange = dlgSet.GetString(0);
                engineSet.SetString(514, strTextRange);

                // Mode 0 always sends kind 0, whatever items 1 and 2 hold. Example round trip:
                // mode 1 with kind 3 becomes flag 1 and type 2, then comes back as mode 1 and kind
                // 3.
                int iBracketmode = dlgSet.GetInt(3);
                engineSet.SetInt(512, 5, iBracketmode);

                //带括号
                if (iBracketmode != 0)
                {
                    int iBracketflag = dlgSet.GetInt(1);
                    if (iBracketflag != 0)
                    {
                        int iBracketType = dlgSet.GetInt(2);

                        // Dialog type 0 to 3 goes back to engine 1 to 4, the kinds ToDlgSet reads.
                        engineSet.SetInt(513, 5, iBracketType + 1);
                    }
                    else
                    {
                        // A cleared bracket flag also sends kind 0.
                        engineSet.SetInt(513, 5, 0);
                    }
                }
                else
                {
                    engineSet.SetInt(513, 5, 0);
                }

                return engineSet;
            }
        }
    }
}
