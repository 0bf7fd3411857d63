/*
 * Supplies an owner-drawn equation accent gallery with per-group item counts. An id is mapped to a
 * group number, and the count for that group under preset category 37142 is fetched from the
 * active frame's UI helper.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;

namespace Hword.Updater.Equation
{
    class EquationAccentUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationAccentUIUpdater()
        {
            // Preview cells are 108 by 68, with ApplyDPI switched on.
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
            // An unknown id maps to -1 and yields 0 items without querying the helper.
            if (groupIndex < 0) { return 0; }
            return uiHelper.GetMathPresetItemCount(37142, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        private int GetGroupIndex(string id)
        {
            // IDC_BoxedFormulas is group 1 here; other updaters number the same id independently.
            if (id == "IDC_Accent")
            {
                return 0;
            }
            else if (id == "IDC_BoxedFormulas")
            {
                return 1;
            }
            else if (id == "IDC_OverAndUnderbars")
            {
                return 2;
            }
            else if (id == "IDC_CommonAccentObject")
            {
                return 3;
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
