/*
 * Fills the original-size label inside a reset-size group for a selected drawing, and enables the
 * group only for drawing selections. The stored original width and height are read from the word
 * parameter set as twips. Which one is shown depends on the label id the container holds, and the
 * value is formatted in the user's default unit. For any other selection the label caption is
 * cleared.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;

namespace Hword.Updater.Shape
{
    internal class ResetSizeUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordAppModule.HwordMarkerProxy markerProxy = HwordFrameManager.Instance.ActiveFrame.Marker;

            bool isSelectedImage = (markerProxy.GetSelectionType() == HwordAppModule.SelectionType.ST_Drawing);
            // Enabling is decided from the selection type alone, before the container and label
            // lookups below.
            widget.IsEnabled = isSelectedImage;

            float originalWidth = 0;
            float originalHeight = 0;

            if (widget == null)
                return;

            Linear linear = widget as Linear;

            if (linear == null)
                return;

            if (isSelectedImage)
            {
                HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
                HncParameterSet hword = uiHelper.GetParameterSet((ParameterType.PT_Word), -1, -1);

                // Without an original-size set the method returns before touching the label, so
                // its previous caption stays.
                if (!hword.ItemExist((int)ParameterItemType.PI_orgobjsize))
                    return;

                HncParameterSet origin = hword.GetItemSet((int)ParameterItemType.PI_orgobjsize);

                if (origin == null)
                    return;

                // Each dimension stays 0 when its item is absent.
                if (origin.ItemExist((int)ParameterItemType.PI_orgwidth))
                {
                    originalWidth = origin.GetFloat((int)ParameterItemType.PI_orgwidth);
                }

                if (origin.ItemExist((int)ParameterItemType.PI_orgheight))
                {
                    originalHeight = origin.GetFloat((int)ParameterItemType.PI_orgheight);
                }
            }
                
            float tempWidth = 0;
            // A container holding IDC_OriginalWidth shows the width; only when it has no such
            // child is IDC_OriginalHeight looked up and the height used instead.
            Hnc.Controls.Views.IView findView = linear.Find("IDC_OriginalWidth", true);

            tempWidth = originalWidth;

            if (findView == null)
            {
                findView = linear.Find("IDC_OriginalHeight", true);
                tempWidth = originalHeight;
            }
            if (findView == null)
                return;

            Hnc.Controls.Widgets.Label originalSize = findView as Hnc.Controls.Widgets.Label;

            if (originalSize == null)
                return;

            if (isSelectedImage)
            {
                HwordAppModule.HwordUIHelper uiHelper = HwordFrameManager.Instance.ActiveFrame.FrameProxy.GetUIHelper();
                // Unit codes 0 to 5 select points, millimetres, centimetres, inches, picas and
                // pixels; any other code returns without changing the caption.
                uint defaultUnit = uiHelper.GetDefualtUnit();

                float val = HwordUnitConverter.ConvertTwipToInch(tempWidth);

                switch(defaultUnit)
                {
                    case 0: /// pt
                    {
                        // The "#.##" format drops trailing zeros and keeps at most two decimals,
                        // so 12.3 shows as "12.3 pt", 5 as "5 pt", and 0 as just " pt".
                        originalSize.Caption = HwordUnitConverter.ConvertTwipToPoint(tempWidth).ToString("#.##") + " pt";
                    }
                    break;
                    case 1:  /// mm
                    {
                        originalSize.Caption = HwordUnitConverter.ConvertTwipToMilli(tempWidth).ToString("#.##") + " mm";
                    }
                    break;
                    case 2: /// cm
                    { 
                        originalSize.Caption = HwordUnitConverter.ConvertTwipToCm(tempWidth).ToString("#.##") + " cm";
                    }
                    break;
                     case 3: /// inch
                    { 
                        originalSize.Caption = HwordUnitConverter.ConvertTwipToInch(tempWidth).ToString("#.##") + " ″";
                    }
                        break;
                    case 4: /// pi
                    {
                        originalSize.Caption = HwordUnitConverter.ConvertTwipToPica(tempWidth).ToString("#.##") + " pi";
                    }
                    break;
                    case 5: /// px
                    { 
                        originalSize.Caption = HwordUnitConverter.ConvertTwipToPixel(tempWidth).ToString("#.##") + " px";
                    }
                    break;
                    default:
                    {
                        return;
                    }
                }
            }
            else
            {
                // Non-drawing selections blank the label so no size from an earlier drawing
                // selection stays visible.
                originalSize.Caption = "";
            }
        }
    }
}
