/*
 * Before the inherited OnModify runs, clears the remembered PROPERTY_SHADE_COLOR to null, so the
 * stored shading color is dropped when shading is removed.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Office.Dlg;
using setInfo = HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Format
{
    // 无底纹
    internal class TextShadingEmptyActor : HwordActor
    {
        protected override int OnModify(ref HncParameterSet set)
        {
            HwordApp.Instance.AppProperty.SetProperty(
                HwordDefine.Default.FrameProperty.PROPERTY_SHADE_COLOR, null);

            return base.OnModify(ref set);
        }
    }
}
