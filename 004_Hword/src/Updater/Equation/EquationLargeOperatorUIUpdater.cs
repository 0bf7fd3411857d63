/*
 * Feeds the large-operator equation gallery. Five ids map to groups 0 to 4, and each group's item
 * count comes from the active frame's UI helper for preset category 37139. A missing frame,
 * missing helper or unknown id gives an empty group.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;

namespace Hword.Updater.Equation
{
    class EquationLargeOperatorUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationLargeOperatorUIUpdater()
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
            return uiHelper.GetMathPresetItemCount(37139, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        /// <summary>
        /// Comparison is exact and case-sensitive, so an id that differs only in case falls through
        /// to -1.
        /// </summary>
        private int GetGroupIndex(string id)
        {
            if (id == "IDC_Summation")
            {
                return 0;
            }
            else if (id == "IDC_ProductsAndCoProducts")
            {
                return 1;
            }
            else if (id == "IDC_UnionsAndIntersections")
            {
                return 2;
            }
            else if (id == "IDC_OtherLargeOperators")
            {
                return 3;
            }
            else if (id == "IDC_CommonLargeOperators")
            {
                return 4;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Always returns -1, so this gallery reports no selected item.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
