/*
 * Reports the selected shape's rotation to a number-editable widget as a (valid, value) pair, read
 * as a float from item 534 of the shape parameter set.
 */
using System.Collections.Generic;
using System.Linq;
using Hnc.Controls.Widgets;

using HwordAppModule;

namespace Hword.Updater.Shape
{
    internal class ObjectRotationUpdater : HwordNumberEditableUpdater
    {
		#region Overrides of HwordNumberEditableUpdater

        protected override KeyValuePair<bool, float> OnGetValue()
        {
            // The dictionary starts with (false, 0) and may gain one (true, rotation) entry;
            // Last() is expected to yield the added entry, so a missing helper or a missing item
            // yields (false, 0).
            Dictionary<bool, float> result = new Dictionary<bool, float>();
            result.Add(false, 0);

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return result.Last();
            }

            HncParameterSetModule.HncParameterSet set = uiHelper.GetParameterSet(ParameterType.HWPFRAME_PARAMETERTYPE_SHAPE, -1, -1);
            if (set.ItemExist(534))
            {
                float rotation = set.GetFloat(534);
                result.Add(true, rotation);
            }

            // The set is disposed only after the float has been copied out; the early helper check
            // returns before any set exists.
            set.Dispose();
            set = null;

            return result.Last();
        }

		#endregion
    }
}
