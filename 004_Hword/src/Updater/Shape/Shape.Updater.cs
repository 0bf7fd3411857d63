/*
 * Feeds numeric and list controls from the shape parameter set of the current selection. Every
 * getter asks HwordFrame for the UI helper, fetches a fresh PARAMETERTYPE_SHAPE set, reads the
 * items it needs, disposes the set and returns, so no state is kept between calls. Numeric getters
 * report a KeyValuePair whose key says whether a value was found. They build it by seeding a
 * dictionary with (false, 0), adding at most one (true, value) entry and taking its last entry.
 * The width and height ratios compare the current size with the size held in nested item set 551.
 * The wrap-distance and wrap-list controls are enabled only for certain wrap types read from item
 * 537.
 */
using System.Collections.Generic;
using System.Linq;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;
using HwordDefine;
using Hnc.Controls;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Shows the width as a percentage of the width stored in nested set 551. Its spin buttons are
    /// shown only when item 536 is 1.
    /// </summary>
    class ObjectWidthRatioUpdater : HwordNumberEditableUpdater
    {
        /// <summary>
        /// The width ratio of the current selection as this updater shows it, for updaters that
        /// compare both ratios.
        /// </summary>
        public static KeyValuePair<bool, float> GetValue()
        {
            // A throwaway instance is built only to run OnGetValue, which reads the active frame's
            // shape set and touches no widget.
            return new ObjectWidthRatioUpdater().OnGetValue();
        }

        /// <summary>
        /// Runs the base update first, then shows the spin buttons when item 536 equals 1 and hides
        /// them for any other value. When item 536 is absent, visibility is left unchanged here.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(536))
            {
                int useWidthScale = (int)paramSet.GetUInt(536);
                bool bUsed = useWidthScale == 1 ? true : false;
                Hnc.Controls.Widgets.Spin spin = widget as Hnc.Controls.Widgets.Spin;
                if (bUsed)
                {
                    spin.ButtonVisibility = true;
                }
                else
                {
                    spin.ButtonVisibility = false;
                }
            }
            paramSet.Dispose();
            paramSet = null;
        }

        /// <summary>
        /// Disabled when item 525 is missing or reads exactly 0.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return false;

            bool canOperate = true;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(525))
            {
                float shapeWidth = paramSet.GetFloat(525);
                if (shapeWidth == 0)
                {
                    canOperate = false;
                }
            }
            else
            {
                canOperate = false;
            }
            paramSet.Dispose();
            paramSet = null;
            return canOperate;
        }

        /// <summary>
        /// Returns (false, 0) when there is no helper, when item 525 is 0, when set 551 cannot be
        /// fetched, or when it lacks item 512. Returns (true, 100) when item 536 is present but not
        /// 1, or when set 551 is absent. Otherwise it returns (true, shapeWidth * 100 / curWidth).
        /// </summary>
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            // Seeded with (false, 0) so that Last() has an answer on every early return. Once a
            // (true, value) entry is added, the code relies on it enumerating after the seed. Each
            // path adds at most one true key, since a second Add with the same key would throw.
            Dictionary<bool, float> retDic = new Dictionary<bool, float>();
            retDic.Add(false, 0f);
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return retDic.Last();

            // Stays 0 if item 525 is absent, and then a nonzero item 512 yields a ratio of 0
            // rather than an early return.
            float shapeWidth = 0f;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(525))
            {
                shapeWidth = paramSet.GetFloat(525);
                if (shapeWidth == 0)
                {
                    paramSet.Dispose();
                    paramSet = null;
                    return retDic.Last();
                }
            }
            // When item 536 is present but not 1, the ratio is fixed at 100 without looking at set
            // 551.
            if (paramSet.ItemExist(536))
            {
                int useWidthScale = (int)paramSet.GetUInt(536);
                bool value = useWidthScale == 1 ? true : false;

                if (!value)
                {
                    paramSet.Dispose();
                    paramSet = null;
                    retDic.Add(true, 100f);
                    return retDic.Last();
                }
            }

            // Without set 551 there is no stored width to compare against, so the else branch
            // falls back to 100.
            if (paramSet.ItemExist(551))
            {
                HncParameterSet curDataSet = paramSet.GetItemSet(551);
                if (curDataSet == null)
                {
                    paramSet.Dispose();
                    paramSet = null;
                    return retDic.Last();
                }

                if (curDataSet.ItemExist(512))
                {
                    float curWidth = curDataSet.GetFloat(512);

                    // Example: a current width of 150 against a stored 200 gives 150 * 100 / 200 =
                    // 75.
                    float value = (shapeWidth * 100) / curWidth;

                    retDic.Add(true, value);
                }

                // The nested set is disposed on its own, apart from the outer set it came from.
                curDataSet.Dispose();
                curDataSet = null;
            }
            else
            {
                retDic.Add(true, 100f);
            }

            paramSet.Dispose();
            paramSet = null;

            return retDic.Last();
        }
    }

    /// <summary>
    /// Same logic as ObjectWidthRatioUpdater, with item 530 as the current height and item 513 of
    /// set 551 as the stored height. The same item 536 gates both the spin buttons and the fixed
    /// 100.
    /// </summary>
    class ObjectHeightRatioUpdater : HwordNumberEditableUpdater
    {
        /// <summary>
        /// The height ratio of the current selection as this updater shows it, for updaters that
        /// compare both ratios.
        /// </summary>
        public static KeyValuePair<bool, float> GetValue()
        {
            return new ObjectHeightRatioUpdater().OnGetValue();
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return;

            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(536))
            {
                int useHeightScale = (int)paramSet.GetUInt(536);
                bool bUsed = useHeightScale == 1 ? true : false;
                Hnc.Controls.Widgets.Spin spin = widget as Hnc.Controls.Widgets.Spin;
                if (bUsed)
                {
                    spin.ButtonVisibility = true;
                }
                else
                {
                    spin.ButtonVisibility = false;
                }
            }
            paramSet.Dispose();
            paramSet = null;
        }

        protected override bool OnIsEnable()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return false;

            bool canOperate = true;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(530))
            {
                float shapeHeight = paramSet.GetFloat(530);
                if (shapeHeight == 0)
                {
                    canOperate = false;
                }
            }
            else
            {
                canOperate = false;
            }
            paramSet.Dispose();
            paramSet = null;
            return canOperate;
        }

        /// <summary>
        /// Returns (false, 0) when item 530 is 0 or set 551 holds no item 513. Returns (true, 100)
        /// when item 536 is present but not 1, or when set 551 is absent.
        /// </summary>
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> retDic = new Dictionary<bool, float>();
            retDic.Add(false, 0f);
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return retDic.Last();

            float shapeHeight = 0f;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(530))
            {
                shapeHeight = paramSet.GetFloat(530);
                if (shapeHeight == 0)
                {
                    paramSet.Dispose();
                    paramSet = null;
                    return retDic.Last();
                }
            }
            if (paramSet.ItemExist(536))
            {
                int useHeightScale = (int)paramSet.GetUInt(536);
                bool value = useHeightScale == 1 ? true : false;

                if (!value)
                {
                    paramSet.Dispose();
                    paramSet = null;
                    retDic.Add(true, 100f);
                    return retDic.Last();
                }
            }

            if (paramSet.ItemExist(551))
            {
                HncParameterSet curDataSet = paramSet.GetItemSet(551);
                if (curDataSet == null)
                {
                    paramSet.Dispose();
                    paramSet = null;
                    return retDic.Last();
                }

                if (curDataSet.ItemExist(513))
                {
                    float curHeight = curDataSet.GetFloat(513);

                    // Example: a current height of 300 against a stored 200 gives 300 * 100 / 200
                    // = 150.
                    float value = (shapeHeight * 100) / curHeight;

                    retDic.Add(true, value);
                }

                curDataSet.Dispose();
                curDataSet = null;
            }
            else
            {
                retDic.Add(true, 100f);
            }

            paramSet.Dispose();
            paramSet = null;

            return retDic.Last();
        }
    }

    /// <summary>
    /// Shows the stored width, item 512 of nested set 551, with no ratio and no unit conversion. It
    /// returns (false, 0) when either the set or the item is absent.
    /// </summary>
    class ObjectOriginWidthUpdater : HwordNumberEditableUpdater
    {
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> retDic = new Dictionary<bool, float>();
            retDic.Add(false, 0f);
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return retDic.Last();

            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);

            if (paramSet.ItemExist(551))
            {
                HncParameterSet curDataSet = paramSet.GetItemSet(551);
                if (curDataSet == null)
                {
                    return retDic.Last();
                }

                if (curDataSet.ItemExist(512))
                {
                    float curWidth = curDataSet.GetFloat(512);

                    retDic.Add(true, curWidth);
                }

                curDataSet.Dispose();
                curDataSet = null;
            }

            paramSet.Dispose();
            paramSet = null;

            return retDic.Last();
        }
    }

    /// <summary>
    /// Same as ObjectOriginWidthUpdater, but reads item 513, the value that the height ratio
    /// divides by.
    /// </summary>
    class ObjectOriginHeightUpdater : HwordNumberEditableUpdater
    {
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> retDic = new Dictionary<bool, float>();
            retDic.Add(false, 0f);
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return retDic.Last();

            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);

            if (paramSet.ItemExist(551))
            {
                HncParameterSet curDataSet = paramSet.GetItemSet(551);
                if (curDataSet == null)
                {
                    return retDic.Last();
                }

                if (curDataSet.ItemExist(513))
                {
                    float curHeight = curDataSet.GetFloat(513);

                    retDic.Add(true, curHeight);
                }

                curDataSet.Dispose();
                curDataSet = null;
            }

            paramSet.Dispose();
            paramSet = null;

            return retDic.Last();
        }
    }

    /// <summary>
    /// Drives a list whose selected index comes from item 538, or is -1 when that item is absent.
    /// </summary>
    class WrappingTextUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return -1;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);

            int selectIndex = -1;
            if (paramSet.ItemExist(538))
            {
                // The GetInt result is used directly as the index, so item values line up one to
                // one with list positions.
                selectIndex = (int)paramSet.GetInt(538);
            }

            paramSet.Dispose();
            paramSet = null;
            return selectIndex;
        }

        /// <summary>
        /// Enabled only for the SQUARE, TIGHT and THROUGH wrap types read from item 537.
        /// TEXT_BEHIND, TEXT_INFRONT and any value outside the enum disable it.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            bool canDo = false;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return false;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);

            int iType = paramSet.GetUInt(537);
            switch ((HwordCoreDef.WrapType)iType)
            {
                case HwordCoreDef.WrapType.WRAP_TYPE_SQUARE:
                case HwordCoreDef.WrapType.WRAP_TYPE_TIGHT:
                case HwordCoreDef.WrapType.WRAP_TYPE_THROUGH:
                    {
                        canDo = true;
                    }
                    break;
                case HwordCoreDef.WrapType.WRAP_TYPE_TEXT_BEHIND:
                case HwordCoreDef.WrapType.WRAP_TYPE_TEXT_INFRONT:
                default:
                    {
                        canDo = false;
                    }
                    break;
            }
            paramSet.Dispose();
            paramSet = null;

            return canDo;
        }
    }

    /// <summary>
    /// Shows item 539 after passing it through HwordUnitConverter.ConvertTwipToEmu. The Top, Right
    /// and Bottom updaters follow the same pattern with items 540, 541 and 542.
    /// </summary>
    class ObjectDistanceLeftUpdater : HwordNumberEditableUpdater
    {
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> retDic = new Dictionary<bool, float>();
            retDic.Add(false, 0f);
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return retDic.Last();

            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);

            if (paramSet.ItemExist(539))
            {
                float distance = paramSet.GetFloat(539);
                // The value is converted before it is added, so the control receives the converted
                // number rather than the raw item.
                retDic.Add(true, HwordUnitConverter.ConvertTwipToEmu(distance));
            }

            paramSet.Dispose();
            paramSet = null;

            return retDic.Last();
        }

        /// <summary>
        /// The left distance is enabled for the same wrap types as WrappingTextUpdater: SQUARE,
        /// TIGHT and THROUGH.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return false;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);

            bool canDo = false;
            int iType = paramSet.GetUInt(537);
            switch ((HwordCoreDef.WrapType)iType)
            {
                case HwordCoreDef.WrapType.WRAP_TYPE_SQUARE:
                case HwordCoreDef.WrapType.WRAP_TYPE_TIGHT:
                case HwordCoreDef.WrapType.WRAP_TYPE_THROUGH:
                    {
                        canDo = true;
                    }
                    break;
                case HwordCoreDef.WrapType.WRAP_TYPE_TEXT_BEHIND:
                case HwordCoreDef.WrapType.WRAP_TYPE_TEXT_INFRONT:
                default:
                    {
                        canDo = false;
                    }
                    break;
            }

            paramSet.Dispose();
            paramSet = null;
            return canDo;
        }
    }

    class ObjectDistanceTopUpdater : HwordNumberEditableUpdater
    {
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> retDic = new Dictionary<bool, float>();
            retDic.Add(false, 0f);
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return retDic.Last();

            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(540))
            {
                float distance = paramSet.GetFloat(540);
                retDic.Add(true, HwordUnitConverter.ConvertTwipToEmu(distance));
            }

            paramSet.Dispose();
            paramSet = null;

            return retDic.Last();
        }

        /// <summary>
        /// The top distance uses a different set from left and right. Only SQUARE and
        /// TOP_AND_BOTTOM enable it, so TIGHT and THROUGH disable it here.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return false;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);

            bool canDo = false;
            int iType = paramSet.GetUInt(537);
            switch ((HwordCoreDef.WrapType)iType)
            {
                case HwordCoreDef.WrapType.WRAP_TYPE_SQUARE:
                case HwordCoreDef.WrapType.WRAP_TYPE_TOP_AND_BOTTOM:
                    {
                        canDo = true;
                    }
                    break;
                default:
                    {
                        canDo = false;
                    }
                    break;
            }

            paramSet.Dispose();
            paramSet = null;
            return canDo;
        }
    }

    class ObjectDistanceRightUpdater : HwordNumberEditableUpdater
    {
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> retDic = new Dictionary<bool, float>();
            retDic.Add(false, 0f);
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return retDic.Last();

            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(541))
            {
                float distance = paramSet.GetFloat(541);
                retDic.Add(true, HwordUnitConverter.ConvertTwipToEmu(distance));
            }

            paramSet.Dispose();
            paramSet = null;

            return retDic.Last();
        }

        /// <summary>
        /// Same wrap types as the left distance.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return false;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            bool canDo = false;
            int iType = paramSet.GetUInt(537);
            switch ((HwordCoreDef.WrapType)iType)
            {
                case HwordCoreDef.WrapType.WRAP_TYPE_SQUARE:
                case HwordCoreDef.WrapType.WRAP_TYPE_TIGHT:
                case HwordCoreDef.WrapType.WRAP_TYPE_THROUGH:
                    {
                        canDo = true;
                    }
                    break;
                case HwordCoreDef.WrapType.WRAP_TYPE_TEXT_BEHIND:
                case HwordCoreDef.WrapType.WRAP_TYPE_TEXT_INFRONT:
                default:
                    {
                        canDo = false;
                    }
                    break;
            }

            paramSet.Dispose();
            paramSet = null;
            return canDo;
        }
    }

    class ObjectDistanceBottomUpdater : HwordNumberEditableUpdater
    {
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> retDic = new Dictionary<bool, float>();
            retDic.Add(false, 0f);
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return retDic.Last();

            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(542))
            {
                float distance = paramSet.GetFloat(542);
                retDic.Add(true, HwordUnitConverter.ConvertTwipToEmu(distance));
            }

            paramSet.Dispose();
            paramSet = null;

            return retDic.Last();
        }

        /// <summary>
        /// Same wrap types as the top distance: SQUARE and TOP_AND_BOTTOM.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return false;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            bool canDo = false;
            int iType = paramSet.GetUInt(537);
            switch ((HwordCoreDef.WrapType)iType)
            {
                case HwordCoreDef.WrapType.WRAP_TYPE_SQUARE:
                case HwordCoreDef.WrapType.WRAP_TYPE_TOP_AND_BOTTOM:
                    {
                        canDo = true;
                    }
                    break;
                default:
                    {
                        canDo = false;
                    }
                    break;
            }

            paramSet.Dispose();
            paramSet = null;
            return canDo;
        }
    }
}
