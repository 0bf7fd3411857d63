/*
 * Supplies per-group item counts for the operator-structure equation gallery. Three ids map to
 * groups 0 to 2, and the active frame's UI helper reports each group's count under preset category
 * 37144.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;

namespace Hword.Updater.Equation
{
    class EquationOperatorUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationOperatorUIUpdater()
        {
            // Cells are square at 68 by 68, the smallest of these galleries, with ApplyDPI on.
            ImageWidth = 68;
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
            return uiHelper.GetMathPresetItemCount(37144, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        private int GetGroupIndex(string id)
        {
            // IDC_BoxedFormulas is group 0 here, while the accent gallery numbers it 1.
            if (id == "IDC_BoxedFormulas")
            {
                return 0;
            }
            else if (id == "IDC_OperatorStructures")
            {
                return 1;
            }
            else if (id == "IDC_CommonOperatorStructures")
            {
                return 2;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Never reports a selection; returns -1 for every id.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
