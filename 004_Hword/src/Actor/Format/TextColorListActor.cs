/*
 * Gives the color picker its text-color parameter set, built the same way as the text-color
 * button's. The converted ColorInfo becomes item 523 of a new set 1, the converted set is
 * disposed, and the wrapper is returned. The base is bound to PROPERTY_TEXT_COLOR.
 */
namespace Hword.Actor.Format
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using HwordAppModule;
    using Hnc.Office.Dlg;
    using Hword.Util;
    using setInfo = HncParameterSetModule;

    internal class TextColorListActor : HwordColorPickerActor
    {
        public TextColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR)
        {
        }
        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet set = HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            // 创建参数集合
            HncParameterSet colorSet = new HncParameterSet(1);
            colorSet.SetItemSet(523, set);
            set.Dispose();
            set = null;
            return colorSet;
        }
    }
}
