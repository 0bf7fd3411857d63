/*
 * Opens a text-direction dialog only when the engine reports a non-empty text range, and converts
 * between the engine's set and the dialog's set with a nested converter. OnPopup checks engine
 * item 512 before deferring to the base popup, and OnInit hooks the dialog's ToEngineSet event to
 * the converter. The converter folds the engine's type and kind into one dialog direction choice
 * and writes that choice back to a different engine item.
 */
using System;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class ChangeTextDirectionDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new ChangeTextDirectionDlgParameterSetConverter(0, SetId);
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool bRet = base.OnInit(command);

            // Dlg must be a ChangeTextDirectionDlg, or the as-cast gives null and the subscription
            // throws.
            Hword.Dlg.ChangeTextDirectionDlg dlg = this.Dlg as Hword.Dlg.ChangeTextDirectionDlg;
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

        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            //判断 Range.Text 是否为空
            string strTextRange = "";
            int itemId = 512;
            // A null set, a missing item 512 and an empty string all leave strTextRange empty.
            if (engineSet != null && engineSet.ItemExist(itemId))
            {
                strTextRange = engineSet.GetString(itemId);
            }
            // On an empty range, an error message is shown by key and 0 is returned; base.OnPopup
            // is not called.
            if (strTextRange.Length == 0)
            {
                ((Hnc.Controls.Framework)HwordApp.Framework).ErrorMessageUsingKey("IDS_HorizontalDisplayText", "");
                return 0;
            }

            return base.OnPopup(ref engineSet);

        }

        private class ChangeTextDirectionDlgParameterSetConverter : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;
            public ChangeTextDirectionDlgParameterSetConverter(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

                string strRange = "";
                if (engineSet.ItemExist(512))
                {
                    strRange = engineSet.GetString(512);
                }
                dlgSet.SetString(0, strRange);

                // A missing type or kind defaults to 0.
                int iProcType = 0;
                if (engineSet.ItemExist(514))
                {
                    iProcType = engineSet.GetInt(514);
                }
                int iKind = 0;
                if (engineSet.ItemExist(515))
                {
                    iKind = engineSet.GetInt(515);
                }
                // Type 0 with kind 0 gives direction 0. A nonzero type with kind 0 gives 1, and
                // with any other kind gives 2. Type 0 with a nonzero kind leaves dialog item 3
                // unset.
                if (iProcType == 0) //段落
                {
                    if (iKind == 0) //左->右横向
                    {
                        dlgSet.SetInt(3, 6, 0);
                    }
                }
                else
                {
                    if (iKind == 0) //左->右横向
                    {
                        dlgSet.SetInt(3, 6, 1);
                    }
                    else //竖向
                    {
                        dlgSet.SetInt(3, 6, 2);
                    }
                }

                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

                // Dialog items 0 and 3 are read without existence checks. The direction goes to
                // engine item 513, not to the items 514 and 515 that ToDlgSet reads.
                string strRange = dlgSet.GetString(0);
                engineSet.SetString(512, strRange);

                int iDirection = dlgSet.GetInt(3);
                engineSet.SetInt(513, 6, iDirection);


                return engineSet;
            }
        }
    }
}
