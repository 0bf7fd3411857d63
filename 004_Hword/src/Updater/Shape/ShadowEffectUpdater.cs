/*
 * Fills the shadow-effect panel of a dialog from the current selection. OnUpdate requires a Linear
 * widget and an active frame. It sends chart selections to ChartShadowEffectUpdater, which reads
 * shadow properties nested inside the CHART parameter set, and every other selection to
 * ShapeShadowEffectUpdater, which reads shadow items directly from the DRAW parameter set. Both
 * fill the same named controls: a color button and picker, then slider/spin pairs for alpha, blur,
 * size, skew, distance and angle. The two paths scale values differently, and only the shape path
 * sets don't-care flags per value, so a change to one path does not carry over to the other.
 */
using HncParameterSetModule;
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Office.Util;
using System.Windows;

namespace Hword.Updater.Shape
{
	class ShadowEffectUpdater : HwordUpdater
	{
        /// <summary>
        /// Chart path: a missing CHART set, or a set without the effect-list item, disables the
        /// sub-panel and hands the whole panel to DonCareMaker.Set. Otherwise the sub-panel is
        /// enabled and each shadow property present in the effect list is copied into its controls.
        /// Properties that are absent show 0, and none of these controls has IsDontCare set here.
        /// </summary>
        private void ChartShadowEffectUpdater(Linear linear)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            Widget shadowEffectSubPanel = linear.Find("IDC_ShadowEffectSubPanel", true) as Widget;
            if (shadowEffectSubPanel == null)
                return;

            HncParameterSet parameterSet = uiHelper.GetParameterSet(ParameterType.CHART, -1, -1);
            if (parameterSet == null || parameterSet.ItemExist(ChartParam.UintShapeEffectList) == false)
            {
                shadowEffectSubPanel.IsEnabled = false;
                DonCareMaker.Set(linear);
                return;
            }

            shadowEffectSubPanel.IsEnabled = true;
            // The effect list is a nested set; every chart shadow value below is read from it, not
            // from the chart set itself.
            HncParameterSet shadowPropParameterSet = parameterSet.GetItemSet(ChartParam.UintShapeEffectList);
            if (shadowPropParameterSet == null)
            {
                DonCareMaker.Set(linear);
                return;
            }

            if (shadowPropParameterSet.ItemExist(ChartParam.UintShadowPropPresetType) == true)
                shadowPropParameterSet.GetUInt(ChartParam.UintShadowPropPresetType);

            // The color is converted first, then given the document color scheme (null if none is
            // returned) before the button and picker receive it; without a color item both keep
            // their previous color.
            if (shadowPropParameterSet.ItemExist(ChartParam.UintShadowPropColor) == true)
            {
                HncParameterSet shadowColorParameterSet = shadowPropParameterSet.GetItemSet(ChartParam.UintShadowPropColor);
                ColorInfo shadowColor = ParameterSetUtil.ToColorInfo(shadowColorParameterSet);
                HncParameterSet colorSchemParameterSet = uiHelper.GetParameterSet(ParameterType.ColorScheme, -1, -1);
                ColorScheme colorScheme = null;

                if (colorSchemParameterSet != null)
                {
                    colorScheme = ParameterSetUtil.ToColorScheme(colorSchemParameterSet);
                    colorSchemParameterSet.Dispose();
                }
                shadowColor.ColorSchemeRef = colorScheme;

                // A missing button or picker is skipped; the other still receives the color.
                ColorButton shadowColorButton = linear.Find("IDC_ShadowColorButton", true) as ColorButton;
                if (shadowColorButton != null)
                    shadowColorButton.ColorInfo = shadowColor;

                ColorPicker shadowColorPicker = linear.Find("IDC_ShadowColorPicker", true) as ColorPicker;
                if (shadowColorPicker != null)
                    shadowColorPicker.CurrentColor = shadowColor;

                shadowColorParameterSet.Dispose();
                shadowColorParameterSet = null;

                if (colorSchemParameterSet != null)
                    colorSchemParameterSet.Dispose();
                colorSchemParameterSet = null;
            }

            // Alpha and size rate are stored as fractions and shown as percents: an alpha of 0.3
            // shows as 30, and a size rate of 1.0 shows as 100. Blur, skew, distance and angle are
            // shown as read.
            float shadowAlpha = 0.0f;
            if (shadowPropParameterSet.ItemExist(ChartParam.FloatShadowPropColorAlpha) == true)
                shadowAlpha = shadowPropParameterSet.GetFloat(ChartParam.FloatShadowPropColorAlpha) * 100.0f;

            // Slider and spin are given the same value so the two controls agree; either may be
            // absent and is then skipped.
            Slider shadowAlphaSlider = linear.Find("IDC_ShadowAlphaSlider", true) as Slider;
            if (shadowAlphaSlider != null)
                shadowAlphaSlider.Value = (double)shadowAlpha;

            Spin shadowAlphaSpin = linear.Find("IDC_ShadowAlphaSpin", true) as Spin;
            if (shadowAlphaSpin != null)
                shadowAlphaSpin.Value = (double)shadowAlpha;

            float shadowBlurRadius = 0.0f;
            if (shadowPropParameterSet.ItemExist(ChartParam.FloatShadowPropBlurRadius) == true)
                shadowBlurRadius = shadowPropParameterSet.GetFloat(ChartParam.FloatShadowPropBlurRadius);

            Slider shadowBlurSlider = linear.Find("IDC_ShadowBlurSlider", true) as Slider;
            if (shadowBlurSlider != null)
                shadowBlurSlider.Value = (double)shadowBlurRadius;

            Spin shadowBlurSpin = linear.Find("IDC_ShadowBlurSpin", true) as Spin;
            if (shadowBlurSpin != null)
                shadowBlurSpin.Value = (double)shadowBlurRadius;

            float shadowSize = 0.0f;
            if (shadowPropParameterSet.ItemExist(ChartParam.FloatShadowPropSizeRate) == true)
                shadowSize = shadowPropParameterSet.GetFloat(ChartParam.FloatShadowPropSizeRate) * 100.0f;

            Slider shadowSizeSlider = linear.Find("IDC_ShadowSizeSlider", true) as Slider;
            if (shadowSizeSlider != null)
                shadowSizeSlider.Value = (double)shadowSize;

            Spin shadowSizeSpin = linear.Find("IDC_ShadowSizeSpin", true) as Spin;
            if (shadowSizeSpin != null)
                shadowSizeSpin.Value = (double)shadowSize;

            float shadowSkew = 0.0f;
            if (shadowPropParameterSet.ItemExist(ChartParam.FloatShadowPropSkew) == true)
                shadowSkew = shadowPropParameterSet.GetFloat(ChartParam.FloatShadowPropSkew);

            Slider shadowSkewSlider = linear.Find("IDC_ShadowSkewSlider", true) as Slider;
            if (shadowSkewSlider != null)
                shadowSkewSlider.Value = (double)shadowSkew;

            Spin shadowSkewSpin = linear.Find("IDC_ShadowSkewSpin", true) as Spin;
            if (shadowSkewSpin != null)
                shadowSkewSpin.Value = (double)shadowSkew;

            // Distance and angle are read the same way and shown unscaled; with no item they show
            // 0.
            float shadowDist = 0.0f;
            if (shadowPropParameterSet.ItemExist(ChartParam.FloatShadowPropDistance) == true)
                shadowDist = shadowPropParameterSet.GetFloat(ChartParam.FloatShadowPropDistance);

            Slider shadowDistSlider = linear.Find("IDC_ShadowDistanceSlider", true) as Slider;
            if (shadowDistSlider != null)
                shadowDistSlider.Value = (double)shadowDist;

            Spin shadowDistSpin = linear.Find("IDC_ShadowDistanceSpin", true) as Spin;
            if (shadowDistSpin != null)
                shadowDistSpin.Value = (double)shadowDist;

            float shadowAngle = 0.0f;
            if (shadowPropParameterSet.ItemExist(ChartParam.FloatShadowPropAngle) == true)
                shadowAngle = shadowPropParameterSet.GetFloat(ChartParam.FloatShadowPropAngle);

            Slider shadowAngleSlider = linear.Find("IDC_ShadowAngleSlider", true) as Slider;
            if (shadowAngleSlider != null)
                shadowAngleSlider.Value = (double)shadowAngle;

            Spin shadowAngleSpin = linear.Find("IDC_ShadowAngleSpin", true) as Spin;
            if (shadowAngleSpin != null)
                shadowAngleSpin.Value = (double)shadowAngle;

            // The effect-list set is released before its parent set.
            shadowPropParameterSet.Dispose();
            shadowPropParameterSet = null;


            parameterSet.Dispose();
            parameterSet = null;
        }

        /// <summary>
        /// Shape path: enables the sub-panel, then returns with values unchanged when the UI
        /// helper, a Linear widget, the DRAW set or its effect-list item is missing. Blur, size,
        /// skew, distance and angle are each written with don't-care cleared when present; an
        /// absent one writes 0 and sets don't-care.
        /// </summary>
        private void ShapeShadowEffectUpdater(Widget widget)
		{
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            Linear linear = widget as Linear;
			if (linear == null)
				return;

			Widget shadowEffectSubPanel = widget.Find("IDC_ShadowEffectSubPanel", true) as Widget;
			if (shadowEffectSubPanel == null)
				return;

			// The sub-panel is enabled before the parameter checks, so it stays enabled on every
			// later early return; the chart path instead disables it when its data is missing.
			shadowEffectSubPanel.IsEnabled = true;

			HncParameterSet parameterSet = uiHelper.GetParameterSet(ParameterType.DRAW, -1, -1);
			if (parameterSet == null )
				return;

			if (false == parameterSet.ItemExist((int)DrawParam.UintShape.ShapeEffectList))
                return;

            // These three controls are looked up before the branch because both branches use them.
            Slider shadowAlphaSlider = widget.Find("IDC_ShadowAlphaSlider", true) as Slider;
            Spin shadowAlphaSpin = widget.Find("IDC_ShadowAlphaSpin", true) as Spin;
            ColorButton shadowColorButton = widget.Find("IDC_ShadowColorButton", true) as ColorButton;
            // The shadow color item carries the alpha as well as the color; without it the alpha
            // pair and the color button are flagged don't-care and the picker is left unchanged.
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeShadowEffectList))
            {
                HncParameterSet shadowColorParameterSet = parameterSet.GetItemSet((int)DrawParam.UintShape.ShapeShadowEffectList);
                ColorInfo colorInfo = Hword.Util.HwordParameterSetUtil.ToColorInfo(shadowColorParameterSet);
                shadowColorParameterSet.Dispose();
                shadowColorParameterSet = null;

                HncParameterSet colorSchemParameterSet = uiHelper.GetParameterSet(ParameterType.ColorScheme, -1, -1);
                ColorScheme colorSchemeRef = null;

                if (colorSchemParameterSet != null)
                {
                    colorSchemeRef = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(colorSchemParameterSet);
                    colorSchemParameterSet.Dispose();
                    colorSchemParameterSet = null;
                }
                colorInfo.ColorSchemeRef = colorSchemeRef;

                // The alpha shown is the inverse of the alpha byte as a percent: A = 255 gives 0,
                // A = 0 gives 100, and A = 191 gives 100 - 74.9 = 25.1. This differs from the
                // chart path, which shows its alpha fraction times 100.
                System.Windows.Media.Color color = colorInfo.Argb;
                double sliderV = (double)color.A;
                sliderV = (100 - sliderV * 100 / 255);
                if (shadowAlphaSlider != null)
                    shadowAlphaSlider.Value = sliderV;
                if (shadowAlphaSpin != null)
                    shadowAlphaSpin.Value = sliderV;

                // ColorEffect is cleared only after the alpha is read; the controls receive the
                // color without it.
                colorInfo.ColorEffect = null;

                if (shadowColorButton != null)
                    shadowColorButton.ColorInfo = colorInfo;

                // The picker is looked up only here; it is untouched when the color item is
                // absent.
                ColorPicker shadowColorPicker = widget.Find("IDC_ShadowColorPicker", true) as ColorPicker;
                if (shadowColorPicker != null)
                    shadowColorPicker.CurrentColor = colorInfo;
            }
            else
            {
                if (shadowAlphaSlider != null)
                    shadowAlphaSlider.IsDontCare = true;
                if (shadowAlphaSpin != null)
                    shadowAlphaSpin.IsDontCare = true;
                if (shadowColorButton != null)
                    shadowColorButton.IsDontCare = true;
            }

            // Blur radius is shown unscaled; isDontCare starts true so a missing item leaves 0
            // flagged as don't-care.
            bool isDontCare = true;
            float shadowBlur = 0;
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeShadowBlurRadius))
            {
                shadowBlur = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeShadowBlurRadius);
                isDontCare = false;
            }

            Slider shadowSliderSlider = widget.Find("IDC_ShadowBlurSlider", true) as Slider;
            if (shadowSliderSlider != null)
            {
                shadowSliderSlider.Value = (double)shadowBlur;
                shadowSliderSlider.IsDontCare = isDontCare;
            }

            Spin shadowSpinSpin = widget.Find("IDC_ShadowBlurSpin", true) as Spin;
            if(shadowSpinSpin != null)
            {
                shadowSpinSpin.Value = (double)shadowBlur;
                shadowSpinSpin.IsDontCare = isDontCare;
            }

            // Preset type 1 stops the size and skew values from being written, so those controls
            // keep whatever values they had, while their don't-care flags are still updated. Any
            // other preset, or no preset item, lets the values through. The unsigned preset is
            // compared after conversion to float.
            bool IsEnabled = false;
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeShadowPresetType))
            {
                float presetValue = parameterSet.GetUInt((int)DrawParam.UintShape.ShapeShadowPresetType);
                IsEnabled = (presetValue == 1);
            }

            isDontCare = true;
            float shadowSize = 0;
            // Size rate is a fraction shown as a percent: 0.5 shows as 50.
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeShadowSizeRate))
            {
                shadowSize = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeShadowSizeRate) * 100;
                isDontCare = false;
            }

            Slider shapeShadowSizeSlider = widget.Find("IDC_ShadowSizeSlider", true) as Slider;
            if (shapeShadowSizeSlider != null)
            {
                if (IsEnabled == false)
                    shapeShadowSizeSlider.Value = (double)shadowSize;

                shapeShadowSizeSlider.IsDontCare = isDontCare;
            }

            Spin shapeShadowSizeSpin = widget.Find("IDC_ShadowSizeSpin", true) as Spin;
            if (shapeShadowSizeSpin != null)
            {
                if (IsEnabled == false)
                    shapeShadowSizeSpin.Value = (double)shadowSize;

                shapeShadowSizeSpin.IsDontCare = isDontCare;
            }

            isDontCare = true;
            float shadowSkew = 0;
            // Skew is read with GetInt, unlike the other values, and widened to float before
            // display.
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeShadowSkew))
            {
                shadowSkew = parameterSet.GetInt((int)DrawParam.UintShape.ShapeShadowSkew);
                isDontCare = false;
            }

            Slider shadowSkewSlider = widget.Find("IDC_ShadowSkewSlider", true) as Slider;
            if (shadowSkewSlider != null)
            {
                if (IsEnabled == false)
                    shadowSkewSlider.Value = (double)shadowSkew;

                shadowSkewSlider.IsDontCare = isDontCare;
            }

            Spin shadowSkewSpin = widget.Find("IDC_ShadowSkewSpin", true) as Spin;
            if (shadowSkewSpin != null)
            {
                if (IsEnabled == false)
                    shadowSkewSpin.Value = (double)shadowSkew;

                shadowSkewSpin.IsDontCare = isDontCare;
            }

            // Distance and angle are always written, whatever the preset type.
            isDontCare = true;
            float shadowDistance = 0;
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeShadowDistance))
            {
                shadowDistance = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeShadowDistance);
                isDontCare = false;
            }

            Slider shadowDistanceSlider = widget.Find("IDC_ShadowDistanceSlider", true) as Slider;
            if (shadowDistanceSlider != null)
            {
                shadowDistanceSlider.Value = (double)shadowDistance;
                shadowDistanceSlider.IsDontCare = isDontCare;
            }

            Spin shadowDistanceSpin = widget.Find("IDC_ShadowDistanceSpin", true) as Spin;
            if (shadowDistanceSpin != null)
            {
                shadowDistanceSpin.Value = (double)shadowDistance;
                shadowDistanceSpin.IsDontCare = isDontCare;
            }

            // isDontCare is reset before each value so one missing item does not flag the other
            // pairs.
            isDontCare = true;
            float shadowAngle = 0;
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeShadowAngle))
            {
                shadowAngle = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeShadowAngle);
                isDontCare = false;
            }

            Slider shadowAngleSlider = widget.Find("IDC_ShadowAngleSlider", true) as Slider;
            if (shadowAngleSlider != null)
            {
                shadowAngleSlider.Value = (double)shadowAngle;
                shadowAngleSlider.IsDontCare = isDontCare;
            }
            
            Spin shadowAngleSpin = widget.Find("IDC_ShadowAngleSpin", true) as Spin;
            if (shadowAngleSpin != null)
            {
                shadowAngleSpin.Value = (double)shadowAngle;
                shadowAngleSpin.IsDontCare = isDontCare;
            }

            // Only this set is released here; the nested color and scheme sets were released as
            // soon as they were converted.
            parameterSet.Dispose();
            parameterSet = null;
        }

		/// <summary>
		/// Dispatches on the active frame's selection type: CHART uses the chart path, and every
		/// other type uses the shape path. A null or non-Linear widget, or no active frame, leaves
		/// the panel unchanged. The flag argument is not read.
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
			switch (selType)
			{
				case SelectionType.CHART:
					ChartShadowEffectUpdater(linear);
					break;
				default:
					ShapeShadowEffectUpdater(widget);
                    break;
			}
		}
	}
}
