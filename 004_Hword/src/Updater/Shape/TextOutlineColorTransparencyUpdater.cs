/*
 * Shows text outline transparency: item 570 of the text outline effect parameter set, requested
 * with -1, -1 and read as an unsigned integer.
 */
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextOutlineColorTransparencyUpdater : TextEffectBaseUpdater
    {
        public TextOutlineColorTransparencyUpdater()
        {
            SetId = 570;
        }

		#region Overrides of TextEffectBaseUpdater

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_OUTLINE_EFFECT, -1, -1);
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

		#endregion
    }
}
