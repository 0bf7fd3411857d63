/*
 * Shows text glow size: item 595 of the text glow parameter set, requested with arguments 1, 1 and
 * read as a float by the base GetValue.
 */
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextGlowSizeUpdater : TextEffectBaseUpdater
    {
        public TextGlowSizeUpdater()
        {
            SetId = 595;
        }

		#region Overrides of TextEffectBaseUpdater

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_GLOW, 1, 1);
            return set;
        }

		#endregion
    }
}
