/*
 * Serves three shadow preset lists with one updater: the widget id names the list, and the current
 * shadow index is returned only to the list whose shadow kind matches the current type.
 */
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextShadowListUpdater : HwordSelectEditableUpdater
    {
        #region Overrides of HwordSelectEditableUpdater

        protected override int OnGetSelectedIndex(string id)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            // Key holds the current shadow type and Value the index within that type's list.
            KeyValuePair<int, int> key = uiHelper.GetSelctionIndex((int)HwordAppModule.FrameProperty.PROPERTY_SHAPE_SHADOW_TYPE);
            int type = key.Key;
            int index = key.Value;

            // Example: for an outer shadow at index 3, IDC_OuterShadow gets 3 while
            // IDC_InnerShadow and IDC_PerspectiveShadow fall through and get -1.
            if (type == (int)HwordAppModule.ShadowType.HWPSHAPESHADOW_OUTERSHADOW && id == "IDC_OuterShadow")
            {
                return index;
            }

            if (type == (int)HwordAppModule.ShadowType.HWPSHAPESHADOW_INNERSHADOW && id == "IDC_InnerShadow")
            {
                return index;
            }

            if (type == (int)HwordAppModule.ShadowType.HWPSHAPESHADOW_PERSPECTIVESHADOW && id == "IDC_PerspectiveShadow")
            {
                return index;
            }

            // Reached for unknown ids and for any type none of the three lists covers, leaving the
            // list unselected.
            return -1;
        }
        #endregion
    }
}
