/*
 * Gives the bracket equation gallery its item counts. Five ids, from plain brackets to common
 * brackets, map to groups 0 to 4, and the count for each is fetched from the active frame's UI
 * helper with preset category 37140.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;

namespace Hword.Updater.Equation
{
    class EquationParenthesisUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationParenthesisUIUpdater()
        {
            // These are the widest cells of the equation galleries, 148 by 68, with ApplyDPI on.
            ImageWidth = 148;
            ImageHeight = 68;
            ApplyDPI = true;
        }
        protected override int OnGetItemCount(string id)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) { return 0; }
            var uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) { return 0; }
            // Unknown ids yield -1 and so 0 items; for example, IDC_Bracket gives group 0 and the
            // helper's count for (37140, 0).
            var groupIndex = this.GetGroupIndex(id);
            if (groupIndex < 0) { return 0; }
            return uiHelper.GetMathPresetItemCount(37140, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        private int GetGroupIndex(string id)
        {
            if (id == "IDC_Bracket")
            {
                return 0;
            }
            else if (id == "IDC_BracketsWithSeparators")
            {
                return 1;
            }
            else if (id == "IDC_SingleBracket")
            {
                return 2;
            }
            else if (id == "IDC_CasesAndStacks")
            {
                return 3;
            }
            else if (id == "IDC_CommonBrackets")
            {
                return 4;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns -1 for every id.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
