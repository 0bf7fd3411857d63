/*
 * Shows text reflection blur: item 591 of the text reflection parameter set, requested with
 * arguments 1, 3 and read as a float.
 */
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextReflectionBlurUpdater : TextEffectBaseUpdater
    {
        public TextReflectionBlurUpdater()
        {
            SetId = 591;
        }

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_REFLECTION, 1, 3);
            return set;
        }
    }
}
