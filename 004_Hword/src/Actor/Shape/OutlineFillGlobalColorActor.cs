/*
 * Supplies the outline color from the application-wide outline color property, turning its
 * parameter set into a ColorInfo; the sender is ignored.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    class OutlineFillGlobalColorActor : OutlineColorActor
    {
        protected override ColorInfo OnGetColorInfo(object sender)
        {
            object objProp = HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_OUTLINE_COLOR);
            HncParameterSetModule.HncParameterSet paramSet = objProp as HncParameterSetModule.HncParameterSet;
            // A missing property, or one of another type, gives null rather than a default color.
            if (paramSet == null) {
                return null;
            }

            return ParameterSetUtil.ToColorInfo(paramSet);
        }
    }
}
