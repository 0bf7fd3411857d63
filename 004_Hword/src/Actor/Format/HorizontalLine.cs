/*
 * Paragraph alignment and horizontal-line actors that add nothing to HwordActor, plus a dialog
 * actor whose converter moves horizontal line settings between the engine set and dialog set 0.
 * ToDlgSet copies only the engine items that exist, converting height from twips to EMUs, and the
 * horizontal gap as well in one mode. ToEngineSet reads every dialog item back and converts the
 * same values from EMUs to twips. Ints are written with a second argument of 2.
 */
namespace Hword.Actor.Format
{
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Util;

    internal class HorizLineActor : HwordActor
    {
    }

    internal class ParaLeftActor : HwordActor
    {
    }

    internal class ParaCenterActor : HwordActor
    {
    }

    internal class ParaRightActor : HwordActor
    {
    }

    internal class ParaBothActor : HwordActor
    {
    }

    internal class ParaDistributionActor : HwordActor
    {
    }

    internal class ParaThaiDistributionActor : HwordActor
    {
    }

    internal class HorizontalLineDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new HorizontalLineDlgParameterSetConvert(0, SetId);
        }

        // 수평선 대화상자할 때 쓰는 변환기
        private class HorizontalLineDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;

            public HorizontalLineDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(dlgSetId);

                // The gap is converted from twips to EMUs only when engine item 513 exists and is
                // 0; otherwise the raw engine value is copied. The int cast drops any fraction.
                if (engineSet.ItemExist(512))
                {
                    int xGap = -1;
                    xGap = engineSet.GetInt(512);
                    if (engineSet.ItemExist(513) && engineSet.GetInt(513) == 0)
                    {
                        xGap = (int)HwordUnitConverter.ConvertTwipToEmu(xGap);
                    }

                    dlgSet.SetInt(1, 2, xGap);
                }

                if (engineSet.ItemExist(513))
                {
                    int yGap = -1;
                    yGap = engineSet.GetInt(513);

                    // Inverted into the dialog: engine 0 gives 1 and any other value gives 0.
                    // ToEngineSet turns 1 back into 0 and anything else into 1.
                    dlgSet.SetInt(2, 2, yGap == 0 ? 1 : 0);
                }

                if (engineSet.ItemExist(514))
                {
                    int height = -1;
                    height = engineSet.GetInt(514);
                    // Height is always converted, regardless of item 513.
                    height = (int)HwordUnitConverter.ConvertTwipToEmu(height);
                    dlgSet.SetInt(3, 2, height);
                }

                if (engineSet.ItemExist(515))
                {
                    int width = -1;
                    width = engineSet.GetInt(515);
                    // Width is copied with no unit conversion in either direction.
                    dlgSet.SetInt(4, 2, width);
                }

                if (engineSet.ItemExist(516))
                {
                    // The nested fill set is copied into the dialog set, and the fetched set is
                    // then disposed here.
                    HncParameterSet fillSet = engineSet.GetItemSet(516);
                    dlgSet.SetItemSet(5, fillSet);
                    fillSet.Dispose();
                    fillSet = null;
                }

                if (engineSet.ItemExist(517))
                {
                    int select = -1;
                    select = engineSet.GetInt(517);
                    dlgSet.SetInt(6, 2, select);
                }

                if (engineSet.ItemExist(518))
                {
                    int position = -1;
                    position = engineSet.GetInt(518);
                    dlgSet.SetInt(0, 2, position);
                }

                return dlgSet;
            }

            /// <summary>
            /// Reads dialog items 0 to 6 with no ItemExist checks, so every one of them is written
            /// to the engine set. The dialog is expected to supply each of them.
            /// </summary>
            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);

                int yGap = dlgSet.GetInt(2);

                if (yGap == 1)
                {
                    engineSet.SetInt(513, 2, 0);
                }
                else
                {
                    engineSet.SetInt(513, 2, 1);
                }

                // The gap is scaled back to twips under the same condition that scaled it to EMUs
                // in ToDlgSet: dialog item 2 equal to 1. A value therefore passes through both
                // conversions, losing only what the int casts truncate.
                int xGap = dlgSet.GetInt(1);

                if (yGap == 1)
                {
                    xGap = (int)HwordUnitConverter.ConvertEmuToTwip(xGap);
                }
                engineSet.SetInt(512, 2, xGap);

                int height = dlgSet.GetInt(3);
                height = (int)HwordUnitConverter.ConvertEmuToTwip(height);
                engineSet.SetInt(514, 2, height);

                int width = dlgSet.GetInt(4);
                engineSet.SetInt(515, 2, width);

                HncParameterSet fillSet = dlgSet.GetItemSet(5);
                engineSet.SetItemSet(516, fillSet);
                fillSet.Dispose();
                fillSet = null;

                int shade = dlgSet.GetInt(6);
                engineSet.SetInt(517, 2, shade);

                int corner = dlgSet.GetInt(0);
                engineSet.SetInt(518, 2, corner);

                return engineSet;
            }
        }
    }
}
