/*
 * Gives the color picker its shading parameter set, built the same way as the shading button's.
 * The converted ColorInfo goes under item 536 of a new set 1, the converted set is disposed, and
 * the wrapper is returned. The base is bound to PROPERTY_SHADE_COLOR.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using setInfo = HncParameterSetModule;
using HwordAppModule;
using Hnc.Office.Dlg;
using Hword.Util;


namespace Hword.Actor.Format
{
    internal class TextShadingColorListActor : HwordColorPickerActor
    {
        public TextShadingColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_SHADE_COLOR)
        {
        }
        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet set = HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            // 创建参数集合
            HncParameterSet colorSet = new HncParameterSet(1);
            colorSet.SetItemSet(536, set);
            set.Dispose();
            set = null;
            return colorSet;
        }
    }
}
