/*
 * Shows text reflection distance: item 587 of the text reflection parameter set, requested with
 * arguments 1, 4 and read as a float.
 */
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextReflectionDistanceUpdater : TextEffectBaseUpdater
    {
        public TextReflectionDistanceUpdater()
        {
            SetId = 587;
        }

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet((HwordAppModule.ParameterType)HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_REFLECTION, 1, 4);
            return set;
        }
    }
}
