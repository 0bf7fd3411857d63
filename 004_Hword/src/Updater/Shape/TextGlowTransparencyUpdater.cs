/*
 * Shows text glow transparency: item 594 of the text glow parameter set, requested with arguments
 * 1, 0 and read as a signed integer.
 */
namespace Hword.Updater.Shape
{
    internal class TextGlowTransparencyUpdater : TextEffectBaseUpdater
    {
        public TextGlowTransparencyUpdater()
        {
            SetId = 594;
        }

        #region Overrides of TextEffectBaseUpdater

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSetModule.HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_GLOW, 1, 0);
            return set;
        }

        /// <summary>
        /// Reads a signed integer, whereas the fill and outline transparency updaters read
        /// unsigned; 0 when the item is absent.
        /// </summary>
        protected override double GetValue(ref HncParameterSetModule.HncParameterSet set)
        {
            double result = 0;
            if (set.ItemExist(SetId))
            {
                result = set.GetInt(SetId);
            }
            return result;
        }

        #endregion
    }
}
