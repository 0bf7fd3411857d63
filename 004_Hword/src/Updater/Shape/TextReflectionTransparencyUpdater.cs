/*
 * Shows text reflection transparency: item 588 of the text reflection parameter set, requested
 * with arguments 1, 1 and read as a float.
 */
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextReflectionTransparencyUpdater : TextEffectBaseUpdater
    {
        public TextReflectionTransparencyUpdater()
        {
            SetId = 588;
        }

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_REFLECTION, 1, 1);
            return set;
        }
    }
}
