/*
 * Provides item counts for the limit and logarithm equation gallery. Its two groups, IDC_Function
 * as 0 and IDC_CommonFunc as 1, are counted by the active frame's UI helper under preset category
 * 37143.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;

namespace Hword.Updater.Equation
{
    class EquationLimitAndLogUpdater : HwordListOwnerDrawUpdater
    {
        public EquationLimitAndLogUpdater()
        {
            // Preview cells are 108 by 68 with ApplyDPI on.
            ImageWidth = 108;
            ImageHeight = 68;
            ApplyDPI = true;
        }
        protected override int OnGetItemCount(string id)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) { return 0; }
            var uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) { return 0; }
            var groupIndex = this.GetGroupIndex(id);
            if (groupIndex < 0) { return 0; }
            return uiHelper.GetMathPresetItemCount(37143, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        /// <summary>
        /// IDC_CommonFunc is group 1 here but group 4 in the function gallery; each updater keeps
        /// its own numbering.
        /// </summary>
        private int GetGroupIndex(string id)
        {
            if (id == "IDC_Function")
            {
                return 0;
            }
            else if (id == "IDC_CommonFunc")
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
