/*
 * Supplies 38 by 38 DPI-scaled symbol images for eight symbol galleries. Each widget id maps to a
 * group of one fixed preset set, and the group's count is read from the active frame's UI helper.
 * The work is scheduled at Render priority instead of the base class's priority.
 */
using Hnc.Controls.Widgets;


using Hword;
using Hword.Util;


namespace Hword.Updater.Equation
{
    class EquationSymbolUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationSymbolUIUpdater() 
        {
            ImageWidth = 38;
            ImageHeight = 38;
            ApplyDPI = true;
        }

        /// <summary>
        /// Render is the WPF dispatcher priority at which rendering work is processed.
        /// </summary>
        protected override System.Windows.Threading.DispatcherPriority GetDispatcherPriority()
        {
            return System.Windows.Threading.DispatcherPriority.Render;
        }

        protected override int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return 0;

            HwordAppModule.HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
                return 0;

            // An unmapped id gives -1 and a count of 0, so the helper is only asked for known
            // groups.
            int groupIndex = GetGroupIndex(id);
            if (groupIndex < 0)
                return 0;
            
            return uiHelper.GetMathPresetItemCount(37134, groupIndex);
        }

        /// <summary>
        /// Shares the mapping with the item count, so group index and count always refer to the
        /// same group.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        /// <summary>
        /// The eight ids map to groups 0 to 7 in the order listed. For example, IDC_Operator gives
        /// 3 and IDC_Geometry gives 7. Ids must match exactly, spelling included, and any other id
        /// gives -1.
        /// </summary>
        private int GetGroupIndex(string id)
        {
            if (id == "IDC_BasicMath")
                return 0;
            else if (id == "IDC_GreekLetters")
                return 1;
            else if (id == "IDC_LetterLikeSymbols")
                return 2;
            else if (id == "IDC_Operator")
                return 3;
            else if (id == "IDC_Arrows")
                return 4;
            else if (id == "IDC_NagatedRelations")
                return 5;
            else if (id == "IDC_Script")
                return 6;
            else if (id == "IDC_Geometry")
                return 7;
            return -1;
        }

        /// <summary>
        /// Returns -1 for every id, so no symbol is reported as selected.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
