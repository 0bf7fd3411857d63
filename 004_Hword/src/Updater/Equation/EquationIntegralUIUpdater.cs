/*
 * Reports how many integral presets each of three groups holds. The ids for integrals, contour
 * integrals and differentials map to groups 0, 1 and 2, and the active frame's UI helper is asked
 * about preset category 37138.
 */
using Hnc.Controls.Panels;
using HncParameterSetModule;


namespace Hword.Updater.Equation
{
    class EquationIntegralUIUpdater : HwordListOwnerDrawUpdater
    {
         public EquationIntegralUIUpdater()
        {
            // Cells are taller here, 108 by 75, with ApplyDPI on.
            ImageWidth = 108;
            ImageHeight = 75;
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
            return uiHelper.GetMathPresetItemCount(37138, groupIndex);
        }

        protected override int OnGetGroupIndex(string id)
        {
            return GetGroupIndex(id);
        }

        /// <summary>
        /// Any other id, including null, returns -1, which makes OnGetItemCount return 0.
        /// </summary>
        private int GetGroupIndex(string id)
        {
            if (id == "IDC_Integral")
            {
                return 0;
            }
            else if (id == "IDC_ContourIntegral")
            {
                return 1;
            }
            else if (id == "IDC_Differential")
            {
                return 2;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// No selection is ever reported.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
