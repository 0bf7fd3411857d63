/*
 * Supplies the horizontal absolute-position spin value for the selected drawing. OnGetValue
 * returns a (found, value) pair: (false, 0) when the control is disabled, the UI helper is missing
 * or the position item is absent, otherwise (true, position) passed through
 * HwordUnitConverter.ConvertTwipToEmu. OnIsEnable uses the same gate as the absolute-position
 * combo: not inline, position type -1 and relative-from 0.
 */
using HwordAppModule;
using HwordDefine;
using System.Collections.Generic;
using System.Linq;

namespace Hword.Updater.Shape
{
    class HorizontalAbsolutePositionSpinUpdater : HwordNumberEditableUpdater
    {
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override KeyValuePair<bool, float> OnGetValue()
        {
            // The (false, 0) entry is the fallback; at most one entry under key true is added
            // later, so Add never collides and Last() yields the read value when there is one.
            Dictionary<bool, float> dic = new Dictionary<bool, float>();
            dic.Add(false, 0f);

            // Checking the gate first means a disabled spin always receives (false, 0).
            if (!OnIsEnable())
            {
                return dic.Last();
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return dic.Last();

            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);

            if(paraSet.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITION))
            {
                float left = paraSet.GetFloat((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITION);
                // The stored position goes through ConvertTwipToEmu before it reaches the spin.
                dic.Add(true, Util.HwordUnitConverter.ConvertTwipToEmu(left));
            }

            paraSet.Dispose();
            paraSet = null;

            return dic.Last();
        }
        /// <summary>
        /// Same test as the absolute-position combo, so the combo and spin switch on and off
        /// together.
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
                if (relativeFrom == 0)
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
