/*
 * Gives an owner-drawn gallery of equation function presets its per-group item counts. Each id is
 * mapped to a group from 0 to 4, and the count is read from the active frame's UI helper for
 * preset category 37141.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;

namespace Hword.Updater.Equation
{
    class EquationFunctionUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationFunctionUIUpdater()
        {
            // Preview cells are 88 by 68, narrower than most sibling equation galleries, with
            // ApplyDPI on.
            ImageWidth = 88;
            ImageHeight = 68;
            ApplyDPI = true;
        }
        protected override int OnGetItemCount(string id)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) { return 0; }
            var uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) { return 0; }
            // The same mapping serves OnGetGroupIndex, so counts and group numbers agree; unknown
            // ids give 0 items.
            var groupIndex = this.GetGroupIndex(id);
            if (groupIndex < 0) { return 0; }
            return uiHelper.GetMathPresetItemCount(37141, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        private int GetGroupIndex(string id)
        {
            if (id == "IDC_TrigFunc")
            {
                return 0;
            }
            else if (id == "IDC_InverseFunc")
            {
                return 1;
            }
            else if (id == "IDC_HyperbolicFunc")
            {
                return 2;
            }
            else if (id == "IDC_InverseHyperbolicFunc")
            {
                return 3;
            }
            else if (id == "IDC_CommonFunc")
            {
                return 4;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns -1 for every id, so the selection is never derived from the document.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
