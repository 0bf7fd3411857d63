/*
 * Supplies the text-color button's parameter set. HwordParameterSetUtil converts the ColorInfo,
 * that set is nested as item 523 of a new set 1 and then disposed, and the wrapper is returned.
 * The base is given PROPERTY_TEXT_COLOR.
 */
namespace Hword.Actor.Format
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using HwordAppModule;
    using Hword.Util;
    using setInfo = HncParameterSetModule;

    internal class TextColorActor : HwordColorButtonActor
    {
        public TextColorActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR, string.Empty)
        {
        }
        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet set = HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            HncParameterSet colorSet = new HncParameterSet(1);
            colorSet.SetItemSet(523, set);
            set.Dispose();
            set = null;
            return colorSet;
        }
    }
}
