/*
 * Shows text fill transparency: item 515 of the text fill parameter set, requested with -1, -1 and
 * read as an unsigned integer.
 */
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextFillColorTransparencyUpdater : TextEffectBaseUpdater
    {
        public TextFillColorTransparencyUpdater()
        {
            SetId = 515;
        }

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_FILL, -1, -1);
            return set;
        }

        /// <summary>
        /// Reads the item as an unsigned integer rather than the base float, giving 0 when it is
        /// absent.
        /// </summary>
        protected override double GetValue(ref HncParameterSet set)
        {
            double result = 0;
            if (set.ItemExist(SetId))
            {
                result = set.GetUInt(SetId);
            }
            return result;
        }
    }
}
