/*
 * Shows text shadow distance: item 581 of the text shadow parameter set, requested with arguments
 * 1, 5 and read as a float.
 */
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextShadowDistanceUpdater : TextEffectBaseUpdater
    {
        public TextShadowDistanceUpdater()
        {
            SetId = 581;
        }
        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_SHADOW, 1, 5);
            return set;
        }
    }
}
