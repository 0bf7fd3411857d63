/*
 * Maps four dialog items to engine items 512 to 515 and rewrites two of them on the way. Toward
 * the dialog, the TextFlow value in item 0 becomes a list position from 0 to 4. Toward the engine,
 * the position in item 512 becomes a TextFlow again, and the position in item 513 selects an
 * ApplyTo value from the array in item 515. The two switches are inverses for the five listed
 * TextFlow values.
 */
using Hnc.Office.Dlg;

namespace Hword.Actor
{
    /// <summary>
    /// 문자열 방향 Actor
    /// </summary>
    class TextDirectionDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            var converter = new ParameterSetConverter(0, SetId);
            
            converter.Add(0, 4, 512, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            converter.Add(2, 4, 513, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            // Items 3 and 4 use type code 32769, and engine item 515 from this pair is read back
            // with GetItemArray in OnUpdateEngineSet.
            converter.Add(3, 32769, 514, 32769, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            converter.Add(4, 32769, 515, 32769, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            return converter;
        }

        protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
        {
            if (dlgSet.ItemExist(0))
            {
                HwordDefine.HwordCoreDef.TextFlow textFlowType = (HwordDefine.HwordCoreDef.TextFlow)dlgSet.GetInt(0);
                // Starting at 0 means a TextFlow not listed below is shown at position 0, the
                // LR_TB position.
                int id = 0;

                switch (textFlowType)
                {
                    case HwordDefine.HwordCoreDef.TextFlow.LR_TB:
                        {
                            id = 0;
                            break;
                        }
                    case HwordDefine.HwordCoreDef.TextFlow.BT_LR:
                        {
                            id = 1;
                            break;
                        }
                    case HwordDefine.HwordCoreDef.TextFlow.TB_RL_V:
                        {
                            id = 2;
                            break;
                        }
                    case HwordDefine.HwordCoreDef.TextFlow.TB_RL:
                        {
                            id = 3;
                            break;
                        }
                    case HwordDefine.HwordCoreDef.TextFlow.LR_TB_V:
                        {
                            id = 4;
                            break;
                        }
                }

                // Item 0 is overwritten in place with the position; for example, TB_RL becomes 3.
                dlgSet.SetInt(0, 4, id);
            }
        }

        protected override void OnUpdateEngineSet(HncParameterSetModule.HncParameterSet engineSet)
        {
            if (engineSet.ItemExist(512))
            {
                int id = engineSet.GetInt(512);
                // An id outside 0 to 4, such as 7, falls through and keeps LR_TB.
                HwordDefine.HwordCoreDef.TextFlow textFlowType = HwordDefine.HwordCoreDef.TextFlow.LR_TB;

                switch (id)
                {
                    case 0:
                        {
                            textFlowType = HwordDefine.HwordCoreDef.TextFlow.LR_TB;
                            break;
                        }
                    case 1:
                        {
                            textFlowType = HwordDefine.HwordCoreDef.TextFlow.BT_LR;
                            break;
                        }
                    case 2:
                        {
                            textFlowType = HwordDefine.HwordCoreDef.TextFlow.TB_RL_V;
                            break;
                        }
                    case 3:
                        {
                            textFlowType = HwordDefine.HwordCoreDef.TextFlow.TB_RL;
                            break;
                        }
                    case 4:
                        {
                            textFlowType = HwordDefine.HwordCoreDef.TextFlow.LR_TB_V;
                            break;
                        }
                }

                // Item 512 is overwritten with the enum value; for example, position 2 becomes
                // TB_RL_V.
                engineSet.SetInt(512, 4, (int)textFlowType);
            }

            if (engineSet.ItemExist(513))
            {
                // Item 513 holds an index into the array in item 515; for example, 1 picks the
                // array's second entry, which is written back into 513 as an ApplyTo. Without item
                // 515, item 513 keeps the raw index.
                int id = engineSet.GetInt(513);
                if (engineSet.ItemExist(515))
                {
                    HncParameterSetModule.HncParameterArray values = engineSet.GetItemArray(515);
                    Hword.Dlg.TextDirectionDlg.ApplyTo applyTo = (Hword.Dlg.TextDirectionDlg.ApplyTo)values.GetInt(id);
                    engineSet.SetInt(513, 4, (int)applyTo);
                }
            }
        }
    }
}
