/*
 * Counts the presets in each of five matrix groups, from empty matrices to sparse ones. The id is
 * mapped to a group from 0 to 4, and the active frame's UI helper is asked for preset category
 * 37145.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;


namespace Hword.Updater.Equation
{
    class EquationMatrixUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationMatrixUIUpdater()
        {
            // Cells are square at 108 by 108, the tallest of the equation galleries, with ApplyDPI
            // on.
            ImageWidth = 108;
            ImageHeight = 108;
            ApplyDPI = true;
        }
        protected override int OnGetItemCount(string id)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) { return 0; }
            var uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) { return 0; }
            // A null frame, a null helper or an unmatched id each short-circuit to 0 items.
            var groupIndex = this.GetGroupIndex(id);
            if (groupIndex < 0) { return 0; }
            return uiHelper.GetMathPresetItemCount(37145, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        private int GetGroupIndex(string id)
        {
            if (id == "IDC_EmptyMatrices")
            {
                return 0;
            }
            else if (id == "IDC_Dots")
            {
                return 1;
            }
            else if (id == "IDC_IdentityMatrices")
            {
                return 2;
            }
            else if (id == "IDC_MatricesWidthBrackets")
            {
                return 3;
            }
            else if (id == "IDC_SparseMatrices")
            {
                return 4;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns -1 whatever the id.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
