/*
 * Color button updater for the underline-color frame property. OnGetColorInfo converts the given
 * parameter set to a ColorInfo and falls back to ToColorInfo(0) when the set is null or the
 * conversion returns null.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;
using Hword.Util;

namespace Hword.Updater.Format
{
    /// <summary>
    /// 밑줄 색 업데이터
    /// </summary>
    class UnderLineColorUpdater : HwordColorButtonUpdater
    {
        public UnderLineColorUpdater() : base(HwordDefine.Default.FrameProperty.PROPERTY_UNDERLINE_COLOR) { }

        protected override ColorInfo OnGetColorInfo(HncParameterSet set)
        {
            if (set == null)
                return HwordParameterSetUtil.ToColorInfo(0);
            ColorInfo colorInfo = HwordParameterSetUtil.ToColorInfo(set);
            if (colorInfo == null)
                colorInfo = HwordParameterSetUtil.ToColorInfo(0);
            return colorInfo;
        }
    }
}
