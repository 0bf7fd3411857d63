/*
 * Supplies the track-changes options dialog with a converter that translates between the engine's
 * parameter set and the dialog's set. ToDlgSet copies engine items 512 to 535 into dialog item ids
 * from 0 to 32, defaulting each missing engine item to 0. ToEngineSet copies the same pairs back.
 * Color settings go through the paired helpers SetDlgColorInfo and SetEngineColorInfo. Each helper
 * stores a selection item and a color item per setting, and these follow a rule for auto and user
 * colors.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;
using HwordAppModule;
using HwordDefine;
using HwordOEMPropertyModule;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 변경 내용 추적 옵션 대화상자 Actor
    /// </summary>
    class TrackingChangesOptionDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Action 초기화 파라미터셋 팩토리
        /// </summary>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // The dialog set is created with id 0, and the engine set keeps the actor's SetId.
            return new TrackingChangesOptionDlgParameterSetConvert(0, SetId);
        }

        private class TrackingChangesOptionDlgParameterSetConvert : IParameterSetConverter
        {
            /// <summary>
            /// Id used to create the set returned by ToDlgSet.
            /// </summary>
            private int dlgSetId;
            /// <summary>
            /// Id used to create the set returned by ToEngineSet.
            /// </summary>
            private int engineSetId;

            public TrackingChangesOptionDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            /// <summary>
            /// Every engine item is optional: a missing one is written to the dialog as 0.
            /// ToEngineSet reads the dialog items in the same pairs, so an item added to one method
            /// must be added to the other.
            /// </summary>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(dlgSetId);

                //대화상자에 맞도록 파라미터셋을 재조정합니다
                int delColorSelType = 0;
                if (engineSet.ItemExist(512))
                {
                    delColorSelType = engineSet.GetInt(512);
                }
                dlgSet.SetInt(0, 9, delColorSelType);
                // Each call takes a per-user engine item, a color engine item, and then the
                // dialog's selection and color item ids.
                SetDlgColorInfo(engineSet, 514, 513, dlgSet, 1, 2);

                int changeMargeLineType = 0;
                if (engineSet.ItemExist(515))
                {
                    changeMargeLineType = engineSet.GetInt(515);
                }
                dlgSet.SetInt(4, 9, changeMargeLineType);
                SetDlgColorInfo(engineSet, 517, 516, dlgSet, 5, 6);
                SetDlgColorInfo(engineSet, 519, 518, dlgSet, 8, 9);

                int attrLinePosition = 0;
                if (engineSet.ItemExist(520))
                {
                    attrLinePosition = engineSet.GetInt(520);
                }
                dlgSet.SetInt(11, 9, attrLinePosition);
                // This color has no per-user item; passing -1 tells the helper to use the
                // shortened selection list.
                SetDlgColorInfo(engineSet, -1, 521, dlgSet, 12, 13);
                SetDlgColorInfo(engineSet, 523, 522, dlgSet, 16, 17);

                int lineStyleType = 0;
                if (engineSet.ItemExist(524))
                {
                    lineStyleType = engineSet.GetInt(524);
                }
                dlgSet.SetInt(19, 9, lineStyleType);
                SetDlgColorInfo(engineSet, 526, 525, dlgSet, 20, 21);

                int optionType1 = 0;
                if (engineSet.ItemExist(527))
                {
                    optionType1 = engineSet.GetInt(527);
                }
                dlgSet.SetInt(23, 9, optionType1);

                int optionType2 = 0;
                if (engineSet.ItemExist(528))
                {
                    optionType2 = engineSet.GetInt(528);
                }
                dlgSet.SetInt(24, 9, optionType2);

                int optionType3 = 0;
                if (engineSet.ItemExist(529))
                {
                    optionType3 = engineSet.GetInt(529);
                }
                dlgSet.SetInt(25, 9, optionType3);
                SetDlgColorInfo(engineSet, 531, 530, dlgSet, 26, 27);

                int memoAttrType = 0;
                if (engineSet.ItemExist(532))
                {
                    memoAttrType = engineSet.GetInt(532);
                }
                dlgSet.SetInt(29, 9, memoAttrType);

                int iDecimal = 0;
                if (engineSet.ItemExist(535))
                {
                    iDecimal = engineSet.GetInt(535);
                }
                // This is the only item written with unit 4 instead of 9.
                dlgSet.SetInt(30, 4, iDecimal);

                int formatUnit = 0;
                if (engineSet.ItemExist(533))
                {
                    formatUnit = engineSet.GetInt(533);
                }
                dlgSet.SetInt(31, 9, formatUnit);

                int lineUnit = 0;
                if (engineSet.ItemExist(534))
                {
                    lineUnit = engineSet.GetInt(534);
                }
                dlgSet.SetInt(32, 9, lineUnit);
                return dlgSet;
            }

            /// <summary>
            /// The selection stays 0 when the per-user item is present, and the color stays
            /// 0xFF000000. Otherwise the color item decides the selection: the auto value
            /// 0xFF000000 gives 1 and any other color gives 2. For example, 0x000000FF gives
            /// selection 2 with that color.
            /// </summary>
            private void SetDlgColorInfo(HncParameterSet engineSet,
                int colorPerUserId, int colorId,
                HncParameterSet dlgSet,
                int colorListItemId, int colorItemId)
            {
                int iSel = 0;
                uint user = 0xFF000000;
                if (engineSet.ItemExist(colorPerUserId) == false)
                {
                    if (engineSet.ItemExist(colorId))
                    {
                        user = (uint)engineSet.GetInt(colorId);
                    }
                    //  자동이면
                    if (user == 0xFF000000)
                    {
                        iSel = 1; //자동
                    }
                    else
                    {
                        iSel = 2; //사용자
                    }
                }

                //  1,2,3 new (저자별)
                if (colorPerUserId == -1)
                {
                    // For settings without a per-user item the selection list has no per-user
                    // entry, so auto becomes 0 and user becomes 1.
                    iSel -= 1; //자동제거로 한칸 줄어듬.
                }

                dlgSet.SetInt(colorListItemId, (int)HwordParameterSetUnit.PARAM, iSel);
                // The color is always written, even when the selection is per-user and the color
                // value is only the auto default.
                dlgSet.SetUInt(colorItemId, (int)HwordParameterSetUnit.COLOR, (int)user);
            }

            /// <summary>
            /// The dialog values are read with no existence check and written back under the same
            /// engine ids that ToDlgSet read them from.
            /// </summary>
            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);

                //대화상자에 맞도록 파라미터셋을 재조정합니다
                int delColorSelType = dlgSet.GetInt(0);
                engineSet.SetInt(512, (int)HwordParameterSetUnit.PARAM, delColorSelType);
                SetEngineColorInfo(dlgSet, 1, 2, engineSet, 514, 513);
                int changeMargeLineType = dlgSet.GetInt(4);
                engineSet.SetInt(515, (int)HwordParameterSetUnit.PARAM, changeMargeLineType);
                SetEngineColorInfo(dlgSet, 5, 6, engineSet, 517, 516);
                SetEngineColorInfo(dlgSet, 8, 9, engineSet, 519, 518);
                int attrLinePosition = dlgSet.GetInt(11);
                engineSet.SetInt(520, (int)HwordParameterSetUnit.PARAM, attrLinePosition);
                SetEngineColorInfo(dlgSet, 12, 13, engineSet, -1, 521);
                SetEngineColorInfo(dlgSet, 16, 17, engineSet, 523, 522);

                int lineStyleType = dlgSet.GetInt(19);
                engineSet.SetInt(524, (int)HwordParameterSetUnit.PARAM, lineStyleType);
                SetEngineColorInfo(dlgSet, 20, 21, engineSet, 526, 525);
                int optionType1 = dlgSet.GetInt(23);
                engineSet.SetInt(527, (int)HwordParameterSetUnit.PARAM, optionType1);
                int optionType2 = dlgSet.GetInt(24);
                engineSet.SetInt(528, (int)HwordParameterSetUnit.PARAM, optionType2);
                int optionType3 = dlgSet.GetInt(25);
                engineSet.SetInt(529, (int)HwordParameterSetUnit.PARAM, optionType3);
                dlgSet.SetInt(25, (int)HwordParameterSetUnit.PARAM, optionType3);
                SetEngineColorInfo(dlgSet, 26, 27, engineSet, 531, 530);
                int memoAttrType = dlgSet.GetInt(29);
                engineSet.SetInt(532, (int)HwordParameterSetUnit.PARAM, memoAttrType);

                int iDecimal = dlgSet.GetInt(30);
                engineSet.SetInt(535, (int)HwordParameterSetUnit.PARAM, iDecimal);

                int formatUnit = dlgSet.GetInt(31);
                engineSet.SetInt(533, (int)HwordParameterSetUnit.PARAM, formatUnit);

                int lineUnit = dlgSet.GetInt(32);
                engineSet.SetInt(534, (int)HwordParameterSetUnit.PARAM, lineUnit);
                return engineSet;
            }

            /// <summary>
            /// For a setting with a per-user item, selection 0 sets that item to 1 and writes no
            /// color. Selection 2 with the auto value writes color 0. Any other case writes the
            /// dialog color unchanged. Settings passed with -1 skip the per-user branch.
            /// </summary>
            private void SetEngineColorInfo(HncParameterSet dlgSet,
                int colorListItemId, int colorItemId,
                HncParameterSet engineSet,
                int colorPerUserId, int colorId)
            {
                int iSel = dlgSet.GetInt(colorListItemId);
                uint user = (uint)dlgSet.GetUInt(colorItemId);

                //  0,1,2 OLD (자동, 사용자 선택, 저자별 사용자)
                if (colorPerUserId != -1 && iSel == 0)
                {
                    engineSet.SetInt(colorPerUserId, (int)HwordParameterSetUnit.PARAM, 1);
                    return;
                }
                //  사용자 색상을 선택했는데 자동 값이면 0으로 설정
                if (iSel == 2 && user == 0xFF000000)
                {
                    user = 0;
                }

                engineSet.SetInt(colorId, (int)HwordParameterSetUnit.PARAM, (int)user);
            }
        }
    }
}
