/*
 * Maps dialog item 0 to engine item 513 in both directions and leaves the popup to the base class.
 */
using Hnc.Office.Dlg;

using HwordAppModule;
using Hword.Util;

namespace Hword.Actor
{
    /// <summary>
    ///  양식 속성 Actor
    /// </summary>
    class ContentControlPropertiesDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Passes engineSet by reference straight to the base, so any set the base assigns reaches
        /// the caller.
        /// </summary>
        protected override int OnPopup(ref HncParameterSetModule.HncParameterSet engineSet)
        {
            return base.OnPopup(ref engineSet);
        }

        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            var converter = new ParameterSetConverter(0, SetId);

            converter.Add(0, 1, 513, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            return converter;
        }
    }
}
