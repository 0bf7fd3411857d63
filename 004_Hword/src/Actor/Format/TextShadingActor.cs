/*
 * Supplies the shading color button's parameter set. HwordParameterSetUtil converts the ColorInfo,
 * the converted set is nested as item 536 of a new set 1 and then disposed, and the wrapper is
 * returned. The base is bound to PROPERTY_SHADE_COLOR.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Dlg;
using Hword.Util;
using setInfo = HncParameterSetModule;


namespace Hword.Actor.Format
{
    //文字底纹,添加颜色
    internal class TextShadingActor : HwordColorButtonActor
    {
        public TextShadingActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_SHADE_COLOR, string.Empty)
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
