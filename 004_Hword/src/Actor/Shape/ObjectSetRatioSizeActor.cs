/*
 * Resizes the selected object by a percentage chosen in a combo. Combo indexes 0 to 4 map to 50,
 * 75, 100, 150 and 200 percent; any other index gives 100. The current figure parameter set is
 * read from the UI helper. For ordinary objects, width (525) and height (530) are scaled by that
 * percentage. For a text box, meaning item 536 equals 1 and item 552 exists, the new width is
 * derived from values in the nested set 552. The result is sent as action 55648.
 */
using HwordDefine;

namespace Hword.Actor.Shape
{
    /// <summary>
    /// 개체의 가로 세로 비율 배분
    /// </summary>
    class ObjectSetRatioSizeActor : HwordFrameActor
    {
        #region 생성자/소멸자

        /// <summary>
        /// 생성자
        /// </summary>
        public ObjectSetRatioSizeActor()
        {
            
        } //ObjectSetRatioSizeActor

        #endregion

        #region 재장의 함수
        /// <summary>
        /// The sender must be a Combo; any other sender fails the run with false.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            Hnc.Controls.Widgets.Combo combo = args.Sender as Hnc.Controls.Widgets.Combo;
            if (combo == null)
                return false;

            // Example: selected index 3 gives proportion 150, and index -1 falls to the default
            // 100.
            int proportion = 100;
            int selectedIdx = combo.SelectedIndex;
            switch (selectedIdx)
            {
                case 0:
                    proportion = 50;
                    break;
                case 1:
                    proportion = 75;
                    break;
                case 2:
                    proportion = 100;
                    break;
                case 3:
                    proportion = 150;
                    break;
                case 4:
                    proportion = 200;
                    break;
                default :
                    proportion = 100;
                    break;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet figureParameterSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.ObjectFigure, -1, -1);
            bool bTextBox = false;

            if (figureParameterSet.ItemExist(536))
            {
                int initMaxTextSize = figureParameterSet.GetUInt(536);
                // The text-box path is taken only when item 536 equals exactly 1.
                bTextBox = (initMaxTextSize == 1 ? true : false);
            }

            HncParameterSetModule.HncParameterSet parameterSet = new HncParameterSetModule.HncParameterSet(SetId);
            bool bTextBoxObjSize = figureParameterSet.ItemExist(552);

            if (bTextBox && bTextBoxObjSize)
            {
                HncParameterSetModule.HncParameterSet textBoxObjParameterSet = figureParameterSet.GetItemSet(552);
                if (textBoxObjParameterSet == null)
                {
                    // A missing nested set clears the combo selection and fails the run without
                    // executing any action.
                    combo.SelectedIndex = -1;
                    return false;
                }

                // If item 513 is missing, the action still runs with a set that has no size items.
                if(textBoxObjParameterSet.ItemExist(513))
                {
                    float opWidth = textBoxObjParameterSet.GetFloat(513);
                    float width = figureParameterSet.GetFloat(525);
                    float height = figureParameterSet.GetFloat(530);
                    float tmp = textBoxObjParameterSet.GetFloat(512);

                    // Example: width 200, tmp 100, height 150, opWidth 150 and proportion 150 give
                    // oldProportion 200 and newProportion 100. itemProportion is 200 + (150 - 100)
                    // = 250, so tmp becomes 250 and opWidth becomes 225.
                    float oldProportion = width * 100f / tmp;
                    float newProportion = height * 100f / opWidth;

                    float itemProportion = oldProportion + (proportion - newProportion);
                    tmp = tmp * itemProportion * 0.01f;

                    // In the text-box path, item 525 takes the value derived from tmp and item 530
                    // takes the scaled opWidth.
                    parameterSet.SetFloat(525, 10, tmp);

                    opWidth = opWidth * proportion * 0.01f;

                    parameterSet.SetFloat(530, 10, opWidth);
                }
            }
            else
            {
                if (figureParameterSet.ItemExist(525))
                {
                    float width = figureParameterSet.GetFloat(525);
                    // Example: width 80 at proportion 75 becomes 60.
                    width = width * proportion * 0.01f;

                    parameterSet.SetFloat(525, 10, width);
                }

                if (figureParameterSet.ItemExist(530))
                {
                    float height = figureParameterSet.GetFloat(530);
                    height = height * proportion * 0.01f;

                    parameterSet.SetFloat(530, 10, height);
                }
            }

            // Both paths send the same action 55648, so only the item values differ.
            bool ret = HwordFrameManager.Instance.ActiveFrame.ExecuteSetAction(55648, parameterSet);

            parameterSet.Dispose();
            parameterSet = null;

            return ret;
        }

        #endregion
    }
}
