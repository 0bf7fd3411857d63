/*
 * Converts frame properties between the engine's parameter set and the dialog's set, in both
 * directions. The actor gives the converter dialog set id 0 and its own SetId for the engine side.
 * ToDlgSet renumbers engine items 512–532 into dialog items 0–19 and remaps several enum-like
 * values. ToEngineSet applies the reverse mappings to the items the dialog sends back. Every int
 * is written with a second argument of 5 and every float with 10.
 */
namespace Hword.Actor.Format
{
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncParameterSetModule;

    internal class FramePropertiesDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new FramePropertiesDlgParameterSetConvert(0, SetId);
        }

        /// <summary>
        /// Holds only the two set ids. Each call reads from its input and returns a newly built
        /// set.
        /// </summary>
        private class FramePropertiesDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;

            /// <summary>
            /// dlgSetId labels the sets built by ToDlgSet, and engineSetId labels those built by
            /// ToEngineSet.
            /// </summary>
            public FramePropertiesDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                // The new set is returned and not disposed here, so disposing it falls to the
                // caller.
                HncParameterSet dlgSet = new HncParameterSet(dlgSetId);

                // Direction is read with no ItemExist check, so dialog item 0 is always written.
                // Engine value 2 becomes 1 and every other value becomes 0. For example, engine 5
                // maps to 0, which ToEngineSet turns back into 5.
                int dir = engineSet.GetInt(523);

                switch (dir)
                {
                    case 2:
                        dir = 1;
                        break;
                    default:
                        dir = 0;
                        break;
                }

                dlgSet.SetInt(0, 5, dir);

                if (engineSet.ItemExist(512))
                {
                    float width = engineSet.GetFloat(512);

                    dlgSet.SetFloat(2, 10, width);
                }

                // The anchor flag is inverted: engine 0 gives dialog 1, and any nonzero value
                // gives 0. ToEngineSet applies the same inversion on the way back.
                int vAnchor = engineSet.GetInt(520);

                dlgSet.SetInt(1, 5, (vAnchor == 0) ? 1 : 0);

                // Copied unchanged. Like items 523 and 520, it is read without an existence check.
                int imeMode = engineSet.GetInt(519);

                dlgSet.SetInt(3, 5, imeMode);

                if (engineSet.ItemExist(513))
                {
                    float height = engineSet.GetFloat(513);

                    dlgSet.SetFloat(4, 10, height);
                }

                // The left margin is written when engine item 514 exists, and the line style is
                // always written as item 6.
                if (engineSet.ItemExist(514))
                {
                    float marginLeft = engineSet.GetFloat(514);

                    dlgSet.SetFloat(5, 10, marginLeft);
                }
                {
                    // Values 1 and 2 are swapped and any other value passes through. The swap is
                    // its own inverse, so ToEngineSet uses the same switch.
                    int lineStyle = engineSet.GetInt(524);

                    switch (lineStyle)
                    {
                        case 1:
                            lineStyle = 2;
                            break;
                        case 2:
                            lineStyle = 1;
                            break;
                    }

                    dlgSet.SetInt(6, 5, lineStyle);
                }

                if (engineSet.ItemExist(516))
                {
                    float marginBottom = engineSet.GetFloat(516);

                    dlgSet.SetFloat(8, 10, marginBottom);
                }

                if (engineSet.ItemExist(521))
                {
                    // Engine values 0, 2 and 3 become dialog values 2, 0 and 1. Other values pass
                    // through unchanged.
                    int posStand = engineSet.GetInt(521);

                    switch (posStand)
                    {
                        case 0:
                            posStand = 2;
                            break;
                        case 2:
                            posStand = 0;
                            break;
                        case 3:
                            posStand = 1;
                            break;
                    }

                    dlgSet.SetInt(7, 5, posStand);
                }

                // Item 9 is written whenever engine item 525 exists, independent of the right
                // margin.
                if (engineSet.ItemExist(515))
                {
                    float marginRight = engineSet.GetFloat(515);

                    dlgSet.SetFloat(10, 10, marginRight);
                }
                if (engineSet.ItemExist(525))
                {
                    // Engine values 1, 3, 4 and 5 map to dialog values 0, 1, 3 and 4. Unlisted
                    // values such as 2 pass through unchanged, and ToEngineSet holds the reverse
                    // table.
                    int sizePro = engineSet.GetInt(525);

                    switch (sizePro)
                    {
                        case 1:
                            sizePro = 0;
                            break;
                        case 3:
                            sizePro = 1;
                            break;
                        case 4:
                            sizePro = 3;
                            break;
                        case 5:
                            sizePro = 4;
                            break;
                    }

                    dlgSet.SetInt(9, 5, sizePro);
                }

                if (engineSet.ItemExist(522))
                {
                    // Engine values 2, 3 and 11 map to dialog values 0, 1 and 2, and ToEngineSet
                    // reverses them. Other values pass through.
                    int relAlign = engineSet.GetInt(522);

                    switch (relAlign)
                    {
                        case 2:
                            relAlign = 0;
                            break;
                        case 3:
                            relAlign = 1;
                            break;
                        case 11:
                            relAlign = 2;
                            break;
                    }

                    dlgSet.SetInt(11, 5, relAlign);
                }

                if (engineSet.ItemExist(517))
                {
                    float vOffset = engineSet.GetFloat(517);

                    dlgSet.SetFloat(12, 10, vOffset);
                }

                // Copied as an int to dialog item 14, which ToEngineSet reads back into 527.
                if (engineSet.ItemExist(527))
                {
                    int param = engineSet.GetInt(527);

                    dlgSet.SetInt(14, 5, param);
                }

                // Items 529 through 532 fill dialog items 16 to 19 in this direction only;
                // ToEngineSet never writes them back.
                if (engineSet.ItemExist(529))
                {
                    float param = engineSet.GetFloat(529);

                    dlgSet.SetFloat(16, 10, param);
                }

                if (engineSet.ItemExist(530))
                {
                    float param = engineSet.GetFloat(530);

                    dlgSet.SetFloat(17, 10, param);
                }

                if (engineSet.ItemExist(531))
                {
                    float param = engineSet.GetFloat(531);

                    dlgSet.SetFloat(18, 10, param);
                }

                if (engineSet.ItemExist(532))
                {
                    float param = engineSet.GetFloat(532);

                    dlgSet.SetFloat(19, 10, param);
                }

                return dlgSet;
            }

            /// <summary>
            /// Builds an engine set carrying engineSetId and writes only the items the dialog set
            /// contains. Anything the dialog leaves out stays absent from the result.
            /// </summary>
            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);

                // When dialog item 15 equals 1, the result holds engine item 533 set to 1 and
                // nothing else.
                if (dlgSet.ItemExist(15) && dlgSet.GetInt(15) == 1)
                {
                    engineSet.SetInt(533, 5, 1);

                    // 여백만 적용하는 경우는 아래는 값이 올라오지 않는다. 따라서 다른 값설정없이 바로 리턴해야한다.
                    return engineSet;
                }

                if (dlgSet.ItemExist(0))
                {
                    int dir = dlgSet.GetInt(0);

                    // Reverse of the ToDlgSet direction mapping: dialog 0 gives engine 5, and
                    // dialog 1 gives engine 2. Any other value is written unchanged.
                    if (dir == 0)
                    {
                        dir = 5;
                    }
                    else if (dir == 1)
                    {
                        dir = 2;
                    }
                    engineSet.SetInt(523, 5, dir);
                }

                if (dlgSet.ItemExist(1))
                {
                    int vAnchor = dlgSet.GetInt(1);

                    // A nonzero dialog value becomes engine 0 and zero becomes 1, undoing the
                    // inversion done in ToDlgSet.
                    engineSet.SetInt(520, 5, (vAnchor != 0) ? 0 : 1);
                }

                if (dlgSet.ItemExist(3))
                {
                    int imeMode = dlgSet.GetInt(3);
                    engineSet.SetInt(519, 5, imeMode);
                }

                if (dlgSet.ItemExist(2))
                {
                    float width = dlgSet.GetFloat(2);
                    engineSet.SetFloat(512, 10, width);
                }

                if (dlgSet.ItemExist(4))
                {
                    float height = dlgSet.GetFloat(4);
                    engineSet.SetFloat(513, 10, height);
                }

                if (dlgSet.ItemExist(6))
                {
                    int lineStyle = dlgSet.GetInt(6);

                    switch (lineStyle)
                    {
                        case 1:
                            lineStyle = 2;
                            break;
                        case 2:
                            lineStyle = 1;
                            break;
                    }
                    engineSet.SetInt(524, 5, lineStyle);
                }

                if (dlgSet.ItemExist(9))
                {
                    int sizePro = dlgSet.GetInt(9);

                    // Reverse of the size table in ToDlgSet: dialog 0, 1, 3 and 4 give engine 1,
                    // 3, 4 and 5. For example, engine 4 shown as dialog 3 comes back as 4.
                    switch (sizePro)
                    {
                        case 0:
                            sizePro = 1;
                            break;
                        case 1:
                            sizePro = 3;
                            break;
                        case 3:
                            sizePro = 4;
                            break;
                        case 4:
                            sizePro = 5;
                            break;
                    }

                    engineSet.SetInt(525, 5, sizePro);
                }

                if (dlgSet.ItemExist(5))
                {
                    float marginLeft = dlgSet.GetFloat(5);
                    engineSet.SetFloat(514, 10, marginLeft);
                }

                if (dlgSet.ItemExist(10))
                {
                    float marginRight = dlgSet.GetFloat(10);
                    engineSet.SetFloat(515, 10, marginRight);
                }

                if (dlgSet.ItemExist(7))
                {
                    int posStand = dlgSet.GetInt(7);

                    // Reverse of ToDlgSet's position table: dialog 2, 0 and 1 give engine 0, 2 and
                    // 3.
                    switch (posStand)
                    {
                        case 2:
                            posStand = 0;
                            break;
                        case 0:
                            posStand = 2;
                            break;
                        case 1:
                            posStand = 3;
                            break;
                    }

                    engineSet.SetInt(521, 5, posStand);
                }

                if (dlgSet.ItemExist(11))
                {
                    int relAlign = dlgSet.GetInt(11);

                    // Dialog values 0, 1 and 2 become engine values 2, 3 and 11. Other values pass
                    // through.
                    switch (relAlign)
                    {
                        case 0:
                            relAlign = 2;
                            break;
                        case 1:
                            relAlign = 3;
                            break;
                        case 2:
                            relAlign = 11;
                            break;
                    }

                    engineSet.SetInt(522, 5, relAlign);
                }

                if (dlgSet.ItemExist(8))
                {
                    float marginBottom = dlgSet.GetFloat(8);
                    engineSet.SetFloat(516, 10, marginBottom);
                }

                if (dlgSet.ItemExist(12))
                {
                    float vOffset = dlgSet.GetFloat(12);
                    engineSet.SetFloat(517, 10, vOffset);
                }

                if (dlgSet.ItemExist(14))
                {
                    int value = dlgSet.GetInt(14);
                    engineSet.SetInt(527, 5, value);
                }

                return engineSet;
            }
        }
    }
}
