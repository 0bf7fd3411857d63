/*
 * Supplies the horizontal relative-position spin value. OnIsEnable requires a non-inline object
 * with position type -1 and relative-from 1. OnGetValue then reads the horizontal position and
 * returns it multiplied by 100 as (true, value), falling back to (false, 0) when disabled, without
 * a UI helper or without the position item.
 */
using HwordAppModule;
using HwordDefine;
using System.Collections.Generic;
using System.Linq;

namespace Hword.Updater.Shape
{
    class HorizontalRelativePositionSpinUpdater : HwordNumberEditableUpdater
    {
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override KeyValuePair<bool, float> OnGetValue()
        {
            // (false, 0) is the fallback; only one entry under key true can follow, so Last()
            // returns the scaled position when it was read.
            Dictionary<bool, float> dic = new Dictionary<bool, float>();
            dic.Add(false, 0f);

            // A disabled spin always receives (false, 0) without touching the parameter set.
            if (!OnIsEnable())
            {
                return dic.Last();
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return dic.Last();

            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);

            if (paraSet.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITION))
            {
                float left = paraSet.GetFloat((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITION);
                // Unlike the absolute spin, no unit conversion is applied; the value is only
                // scaled, so 0.25 becomes 25.
                dic.Add(true, left * 100f);
            }

            paraSet.Dispose();
            paraSet = null;

            return dic.Last();
        }
        /// <summary>
        /// Same test that selects the relative-position radio, so the spin is live only while that
        /// radio reads as selected.
        /// </summary>
        protected override bool OnIsEnable()
        {
            if (layoutUpdaterUtil.IsWrapeTypeInLineText())
            {
                return false;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            bool enable = false;

            int horizontalPositionType = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            if (horizontalPositionType == -1 && paraSet.ItemExist((int)(HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE)))
            {
                int relativeFrom = paraSet.GetInt((int)(HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE));
                if (relativeFrom == 1)
                {
                    enable = true;
                }
            }

            paraSet.Dispose();
            paraSet = null;

            return enable;
        }
    }
}
