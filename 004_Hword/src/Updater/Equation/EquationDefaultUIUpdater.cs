/*
 * Sizes a gallery of equation preset images at 328 by 103, scaled for DPI. It reports the preset
 * count the active frame's UI helper gives for group 0 of one fixed preset set.
 */
using Hnc.Controls.Widgets;


using Hword;
using Hword.Util;


namespace Hword.Updater.Equation
{    
    class EquationDefaultUIUpdater : HwordListOwnerDrawUpdater
    {
        public EquationDefaultUIUpdater() 
        {
            ImageWidth = 328;
            ImageHeight = 103;
            ApplyDPI = true;
        }

        /// <summary>
        /// The id is ignored. With no frame or no helper, the count is 0.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return 0;

            HwordAppModule.HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
                return 0;

            return uiHelper.GetMathPresetItemCount(37133, 0);
        }
        /// <summary>
        /// Returns -1 for every id, so no item is reported as selected.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }

    }
}
