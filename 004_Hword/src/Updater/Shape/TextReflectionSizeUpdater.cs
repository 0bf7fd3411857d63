/*
 * Shows text reflection size: item 590 of the text reflection parameter set, requested with
 * arguments 1, 2 and read as a float.
 */
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextReflectionSizeUpdater : TextEffectBaseUpdater
    {
        public TextReflectionSizeUpdater()
        {
            SetId = 590;
        }

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_REFLECTION, 1, 2);
            return set;
        }
    }
}
