/*
 * A color picker updater whose current color comes from the ShapeBorderLine parameter set;
 * everything else is inherited.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/表格/线/重色/其他颜色
    /// </summary>
    class PictureOtherColorListUpdater : HwordColorPickerUpdater
    {
        public PictureOtherColorListUpdater() : base(ParameterType.ShapeBorderLine) { }
    }
}
