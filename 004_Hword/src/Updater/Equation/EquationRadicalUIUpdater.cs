/*
 * Reports item counts for the radical equation gallery. IDC_Radical is group 0 and
 * IDC_QuadraticFormula is group 1, both counted by the active frame's UI helper under preset
 * category 37137.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;

namespace Hword.Updater.Equation
{
    class EquationRadicalUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationRadicalUIUpdater()
        {
            // Preview cells are 108 by 68 with ApplyDPI on.
            ImageWidth = 108;
            ImageHeight = 68;
            ApplyDPI = true;
        }
        protected override int OnGetItemCount(string id)
        {
            // No active frame or no UI helper means 0 items, as does any id outside the two
            // groups.
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) { return 0; }
            var uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) { return 0; }
            var groupIndex = this.GetGroupIndex(id);
            if (groupIndex < 0) { return 0; }
            return uiHelper.GetMathPresetItemCount(37137, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        private int GetGroupIndex(string id)
        {
            if (id == "IDC_Radical")
            {
                return 0;
            }
            else if (id == "IDC_QuadraticFormula")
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
