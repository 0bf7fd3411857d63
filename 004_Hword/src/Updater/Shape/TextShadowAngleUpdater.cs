/*
 * Shows text shadow angle: item 582 of the text shadow parameter set, requested with arguments 1,
 * 6 and read as a float.
 */
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextShadowAngleUpdater : TextEffectBaseUpdater
    {
        public TextShadowAngleUpdater()
        {
            SetId = 582;
        }

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_SHADOW, 1, 6);
            return set;
        }
    }
}
