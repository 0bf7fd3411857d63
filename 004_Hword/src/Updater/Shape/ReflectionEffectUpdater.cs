/*
 * Fills the reflection-effect panel from the DRAW parameters of the current selection. A chart
 * selection disables the whole panel and nothing else is touched. Any other selection makes the
 * panel visible and enabled, then copies four reflection values (alpha, size, distance and blur
 * radius) into their slider and spin pairs. Each value is shown unscaled as read, so an alpha of
 * 40 shows as 40. A pair is set to 0 and flagged don't-care when its item is absent.
 */
using HncParameterSetModule;
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;

namespace Hword.Updater.Shape
{   
	class ReflectionEffectUpdater : HwordUpdater
	{
		/// <summary>
		/// Runs on every update of the panel; the flag argument is not read.
		/// </summary>
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
			if (widget == null)
				return;
            
			Linear linear = widget as Linear;
			if (linear == null)
				return;

			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			
			if (activeFrame == null)
				return;

			HwordMarkerProxy marker = activeFrame.Marker;
			SelectionType selType = marker.GetSelectionType();
			// For chart selections the panel keeps its previous values and visibility; only
			// IsEnabled is changed.
			switch (selType)
			{
				case SelectionType.CHART:
					linear.IsEnabled = false;
					return;
				default:
					// Visibility is set to VISIBLE here because this non-chart branch is the only
					// place this updater sets it.
					linear.Visibility = AttrType.Visibility.VISIBLE;
					linear.IsEnabled = true;
					break;
			}
            
            // Returns with controls unchanged when there is no UI helper, no DRAW set, or the set
            // has no reflection-effect item, though the panel was already made visible and enabled
            // above.
            HwordUIHelper uiHelper = activeFrame.FrameProxy.GetUIHelper();
            
            if (uiHelper == null)
                return;

			HncParameterSet parameterSet = uiHelper.GetParameterSet(ParameterType.DRAW, -1, -1);
			if (parameterSet == null)
				return;

			if (false == parameterSet.ItemExist((int)DrawParam.UintShape.ShapeReflectionEffect))
				return;
            
            // isDontCare is reset before each of the four values so that one missing item does not
            // flag the other pairs.
            bool isDontCare = true;
            float reflectionAlpha = 0;
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeReflectionAlpha))
            {
                reflectionAlpha = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeReflectionAlpha);
                isDontCare = false;
            }

            // Slider and spin get the same value and state so the two stay in step; a missing
            // control is skipped.
            Slider reflectAlphaSlider = widget.Find("IDC_ReflectionAlphaSlider", true) as Slider;
            if(reflectAlphaSlider != null)
            {
                reflectAlphaSlider.Value = (double)reflectionAlpha;
                reflectAlphaSlider.IsDontCare = isDontCare;
            }

            Spin reflectAlphaSpin = widget.Find("IDC_ReflectionAlphaSpin", true) as Spin;
            if(reflectAlphaSpin != null)
            {
                reflectAlphaSpin.Value = (double)reflectionAlpha;
                reflectAlphaSpin.IsDontCare = isDontCare;
            }

            isDontCare = true;
            float reflectionSize = 0;
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeReflectionSize))
            {
                reflectionSize = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeReflectionSize);
                isDontCare = false;
            }

            Slider reflectSizeSlider = widget.Find("IDC_ReflectionSizeSlider", true) as Slider;
            if(reflectSizeSlider != null)
            {
                reflectSizeSlider.Value = (double)reflectionSize;
                reflectSizeSlider.IsDontCare = isDontCare;
            }

            Spin reflectSizeSpin = widget.Find("IDC_ReflectionSizeSpin",true) as Spin;
            if(reflectSizeSpin != null)
            {           
                reflectSizeSpin.Value = (double)reflectionSize;
                reflectSizeSpin.IsDontCare = isDontCare;
            }

            isDontCare = true;
            float reflectionDistance = 0;
            if(parameterSet.ItemExist((int)DrawParam.UintShape.ShapeReflectionDistance))
            {
                reflectionDistance = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeReflectionDistance);
                isDontCare = false;
            }

            Slider reflectDistanceSlider = widget.Find("IDC_ReflectionDistanceSlider" , true) as Slider;
            if(reflectDistanceSlider != null)
            {
                reflectDistanceSlider.Value = (double)reflectionDistance;
                reflectDistanceSlider.IsDontCare = isDontCare;
            }
            Spin reflectDistanceSpin = widget.Find("IDC_ReflectionDistanceSpin",true) as Spin;
            if(reflectDistanceSpin !=null)
            {
                reflectDistanceSpin.Value  = (double)reflectionDistance;
                reflectDistanceSpin.IsDontCare = isDontCare;
            }

            isDontCare = true;

            float reflectionBlurRadius = 0;
            if(parameterSet.ItemExist((int)DrawParam.UintShape.ShapeReflectionBlurRadius))
            {
                reflectionBlurRadius = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeReflectionBlurRadius);
                isDontCare = false;
            }

            Slider reflectBlurSlider = widget.Find("IDC_ReflectionBlurSlider",true) as Slider;
            if(reflectBlurSlider !=null)
            {
                reflectBlurSlider.Value = (double)reflectionBlurRadius;
                reflectBlurSlider.IsDontCare = isDontCare;
            }
            
            Spin reflectBlurSpin = widget.Find("IDC_ReflectionBlurSpin",true) as Spin;
            if(reflectBlurSpin != null)
            {
                reflectBlurSpin.Value = (double)reflectionBlurRadius;
                reflectBlurSpin.IsDontCare = isDontCare;
            }
            
			// The set is released after all four pairs have been filled.
			parameterSet.Dispose();
			parameterSet = null;
			
		}
	}

}
