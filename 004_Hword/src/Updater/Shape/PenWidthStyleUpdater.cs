/*
 * Shows the current selection's line width in a spin-combo, or marks it as mixed when no width is
 * available. Charts read value 55096 from the UI helper and use it as-is. Other selections read
 * item 568 of the draw parameter set and pass it through HwordUnitConverter.ConvertTwipToEmu. Each
 * branch returns right after writing a width, so reaching the end means no width was found and
 * IsDontCare is set.
 */
using System.Collections.Generic;

using Hnc.Controls.Widgets;
using HwordAppModule;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using Hword.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class PenWidthStyleUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }
            SpinCombo spinCombo = widget as SpinCombo;
            if (spinCombo == null)
            {
                return;
            }

            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerprox = framework.Marker;
            HwordAppModule.SelectionType emSelType = markerprox.GetSelectionType();

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }
            KeyValuePair<bool, float> penParameter;
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    // GetValue returns a pair whose Key says whether a value exists and whose
                    // Value holds the width.
                    penParameter = uiHelper.GetValue(55096);
                    if (penParameter.Key)
                    {
                        // Returning here skips the IsDontCare marking at the end.
                        spinCombo.Cur = (double)penParameter.Value; ;
                        return;
                    }
                    break;
                default:
                    HncParameterSet drawParameter = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
                    if (drawParameter.ItemExist(568))
                    {
                        float fltWidth = drawParameter.GetFloat(568);
                        // The stored width is converted before display, whereas the chart width is
                        // shown without conversion.
                        spinCombo.Cur = HwordUnitConverter.ConvertTwipToEmu(fltWidth);
                        drawParameter.Dispose();
                        drawParameter = null;
                        return;
                    }
                    break;
            }
            // Reached when the chart lookup reports no value or item 568 is missing, so the
            // control shows an undetermined width instead of a stale number.
            spinCombo.IsDontCare = true;
        }
    }
}
