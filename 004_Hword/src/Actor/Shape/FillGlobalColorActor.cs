/*
 * Supplies the fill color from the application-wide shape color property instead of from the
 * sender, turning the stored parameter set into a ColorInfo.
 */
using HwordAppModule;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    class FillGlobalColorActor : FillColorActor
    {
        protected override ColorInfo OnGetColorInfo(object sender)
        {
            object objProp = HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR);
            HncParameterSetModule.HncParameterSet paramSet = objProp as HncParameterSetModule.HncParameterSet;
            // Returns null when the property is absent or is not a parameter set; the sender
            // argument is not used.
            if(paramSet == null) {
                return null;
            }

            return ParameterSetUtil.ToColorInfo(paramSet);
        }
    }
}
