/*
 * Binds a color button to the text outline color frame property and builds its color from the
 * parameter set through HwordParameterSetUtil.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword.Util;

namespace Hword.Updater.Shape
{
    internal class TextOutlineColorUpdater : HwordColorButtonUpdater
    {
        public TextOutlineColorUpdater()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_OUTLINE_COLOR)
        {

        }

        #region Overrides of HwordColorButtonUpdater
        /// <summary>
        /// A null set yields null; any other set is converted by HwordParameterSetUtil.ToColorInfo.
        /// </summary>
        protected override ColorInfo OnGetColorInfo(HncParameterSet set)
        {
            if (set == null)
            {
                return null;
            }

            return HwordParameterSetUtil.ToColorInfo(set);
        }
        #endregion

    }
}
