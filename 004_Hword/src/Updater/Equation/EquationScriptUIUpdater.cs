/*
 * Supplies 68 by 68 DPI-scaled preset images for two script galleries. Each widget id maps to a
 * group of one fixed preset set, and the group's item count comes from the active frame's UI
 * helper.
 */
using Hnc.Controls.Widgets;


using Hword;
using Hword.Util;


namespace Hword.Updater.Equation
{
    class EquationScriptUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationScriptUIUpdater() 
        {
            ImageWidth = 68;
            ImageHeight = 68;
            ApplyDPI = true;
        }

        protected override int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return 0;

            HwordAppModule.HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
                return 0;

            // An id outside the mapping gives -1, which yields 0 items before the helper is
            // called.
            int groupIndex = GetGroupIndex(id);
            if (groupIndex < 0)
                return 0;

            return uiHelper.GetMathPresetItemCount(37136, groupIndex);
        }

        /// <summary>
        /// Uses the same mapping as the item count, so group index and count always refer to the
        /// same group.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        /// <summary>
        /// IDC_SubAndSuperscripts maps to 0 and IDC_CommonSubAndSuperscripts to 1. Ids must match
        /// exactly; any other id gives -1.
        /// </summary>
        private int GetGroupIndex(string id)
        {
            if (id == "IDC_SubAndSuperscripts")
                return 0;
            else if (id == "IDC_CommonSubAndSuperscripts")
                return 1;
            return -1;
        }

        /// <summary>
        /// Returns -1 for every id, so no preset is reported as selected.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
