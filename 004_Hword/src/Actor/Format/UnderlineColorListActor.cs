/*
 * Underline-color picker actor that turns a chosen color into a parameter set nested under item
 * 521. After the base run it reads the current underline index from the UI helper. When that index
 * maps to UnderLineType.Nothing, it also runs set action 54554 on the active frame with item 520
 * set to 4.
 */
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using HwordAppModule;
using Hword.Util;

namespace Hword.Actor.Format
{
    /// <summary>
    /// 문자 > 서식 > 밑줄 색 선택 ColorPicker
    /// </summary>
    class UnderlineColorListActor : HwordColorPickerActor
    {
        public UnderlineColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_UNDERLINE_COLOR)
        {
        } //UnderlineColorListActor

        #region 컨트롤 스타일에 대한 함수

        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet colorParameterSet = HwordParameterSetUtil.ToColorParameterSet(colorInfo);

            HncParameterSet parameterSet = new HncParameterSet(1);
            parameterSet.SetItemSet(521, colorParameterSet);

            // The converted color set is disposed right after being stored in the outer set, and
            // the outer set is returned for the caller to dispose.
            colorParameterSet.Dispose();
            colorParameterSet = null;

            return parameterSet;
        } //OnToParameterSet

        #endregion

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            bool ret = base.OnRun(args);

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            // Without a UI helper the underline check is skipped and the base result stands.
            if (uiHelper == null)
            {
                return ret;
            }

            UnderLineType type = (UnderLineType)uiHelper.GetCurrentUnderlineIndex();
            if (type == UnderLineType.Nothing)
            {
                // Only in this branch is the base run's result replaced, by the result of action
                // 54554.
                HncParameterSet parameterSet = new HncParameterSet(1);
                parameterSet.SetInt(520, 4, 2);

                ret = HwordFrameManager.Instance.ActiveFrame.ExecuteSetAction(54554, parameterSet);
                parameterSet.Dispose();
                parameterSet = null;
            }

            return ret;
        } //OnRun
    } //UnderlineColorListActor
}
