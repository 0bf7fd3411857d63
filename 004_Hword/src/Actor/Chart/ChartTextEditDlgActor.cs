/*
 * Connects the chart text dialog to engine parameter items. OnCreateParameterSetConverter pairs
 * each dialog item with an engine item so values convert in both directions. OnUpdateDlgSet and
 * OnUpdateEngineSet then turn the engine's two rotation values into the dialog's single choice
 * index and back. OnUpdateEngineSet also multiplies item 40963 by 100.
 */
using Hnc.Office;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Controls.Views;

namespace Hword.Actor.Chart
{
    class ChartTextEditDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter pConverter = new ParameterSetConverter(0, SetId);

            // Each Add pairs a dialog item and its setting with an engine item and its setting,
            // for example dialog 0 with engine 40961, and converts in both directions.
            pConverter.Add(0, 1, 40961, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(1, 10, 40963, 10, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(2, 1, 40962, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(3, 1, 40972, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(4, 6, 40965, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(5, 6, 40964, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(6, 6, 40966, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(7, 6, 40973, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(8, 32768, 40967, 32768, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);

            // Dialog item 9 has no pairing. Items 10 and 11 hold the rotation pair that the two
            // update methods rewrite.
            pConverter.Add(10, 6, 40971, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);
            pConverter.Add(11, 10, 40970, 10, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BothDir);

            return pConverter;
        }

        protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
        {
            // Folds the rotation value in item 10 and the angle in item 11 into one index:
            // (0,0)→0, (4,0)→1, (0,90)→2, (0,270)→3.
            if (dlgSet.ItemExist(10) == true)
            {
                int rotation   = dlgSet.GetUInt(10);
                float vertical = dlgSet.GetFloat(11);

                // The float comparisons are exact, so an angle of 89.9 matches nothing. An
                // unmatched pair keeps its raw rotation value; for example (4,90) writes back 4.
                if (rotation  == 0 && vertical == 0)
                {
                    rotation = 0;
                }
                else if (rotation == 4 && vertical == 0)
                {
                    rotation = 1;
                }
                else if (rotation == 0 && vertical == 90)
                {
                    rotation = 2;
                }
                else if (rotation == 0 && vertical == 270)
                {
                    rotation = 3;
                }

                dlgSet.SetUInt(10, 9, rotation);
            }
        }

        protected override void OnUpdateEngineSet(HncParameterSetModule.HncParameterSet engineSet)
        {
            if (engineSet.ItemExist(40963) == true)
            {
                float valueF = engineSet.GetFloat(40963);
                // The value is scaled by 100 before it is written back, for example 0.5 becomes
                // 50.0.
                valueF *= 100.0f;
                engineSet.SetFloat(40963, 10, valueF);
            }

            if (engineSet.ItemExist(40971) == true) // CharRotation 旋转
            {
                int rotation = engineSet.GetUInt(40971);
                float fRotation = 0;

                // Expands the index back into the engine pair: 1 gives rotation 4 at angle 0, and
                // 3 gives rotation 0 at angle 270. Any other index keeps its number and gets angle
                // 0.
                if (rotation == 0)
                {
                    rotation = 0;
                    fRotation = 0;
                }
                else if (rotation == 1)
                {
                    rotation = 4;
                    fRotation = 0;
                }
                else if (rotation == 2)
                {
                    rotation = 0;
                    fRotation = 90;
                }
                else if (rotation == 3)
                {
                    rotation = 0;
                    fRotation = 270;
                }

                // Both items are written whenever 40971 exists, so 40970 is always overwritten
                // with the derived angle.
                engineSet.SetUInt(40971, 6, rotation);
                engineSet.SetFloat(40970, 10, fRotation);
            }
        }
    }
}
