/*
 * Fills the glow-effect panel of a dialog from the current selection. OnUpdate checks that the
 * widget is a Linear and that a frame is active. It then sends chart selections to
 * ChartGlowEffect, which reads the CHART parameter set, and all other selections to
 * ShapeGlowEffect, which reads the DRAW parameter set. Both fill the same named controls: a color
 * button, a color picker, and alpha and size slider/spin pairs. Both attach the document color
 * scheme to the glow color and mark controls don't-care when their value is absent.
 */
using HncParameterSetModule;
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hword.Util;
using Hnc.Office.Util;
using System.Windows;
namespace Hword.Updater.Shape
{
	class GlowEffectUpdater : HwordUpdater
	{
        /// <summary>
        /// Chart path: when the chart parameters are missing or carry no glow item, the sub-panel
        /// is disabled and the whole panel is handed to DonCareMaker.Set; otherwise each glow
        /// property is copied into its controls. Alpha is stored as a fraction and shown as a
        /// percent, so 0.25 becomes 25, while the size rate is shown unscaled.
        /// </summary>
        private void ChartGlowEffect(Linear linear)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            Widget glowEffectSubPanel = linear.Find("IDC_GlowEffectSubPanel", true) as Widget;
            if (glowEffectSubPanel == null)
                return;

            HncParameterSet parameterSet = uiHelper.GetParameterSet(ParameterType.CHART, -1, -1);

            // A null set and a set without a glow item are handled alike: the sub-panel is
            // disabled before returning.
            if (parameterSet == null || parameterSet.ItemExist(ChartParam.UintShapeGlow) == false)
            {
                glowEffectSubPanel.IsEnabled = false;
                DonCareMaker.Set(linear);
                return;
            }
            glowEffectSubPanel.IsEnabled = true;

            HncParameterSet glowPropParameterSet = parameterSet.GetItemSet(ChartParam.UintShapeGlow);
            if (glowPropParameterSet == null)
            {
                DonCareMaker.Set(linear);
                return;
            }

            ColorButton glowColorButton = linear.Find("IDC_GlowColorButton", true) as ColorButton;
            // Without a color item only the button is flagged don't-care; the picker is left as it
            // was.
            if (glowPropParameterSet.ItemExist(ChartParam.UintGlowPropColor) == true)
            {
                HncParameterSet svrColorParameterSet = glowPropParameterSet.GetItemSet(ChartParam.UintGlowPropColor);
                ColorInfo glowColor = ParameterSetUtil.ToColorInfo(svrColorParameterSet);
                svrColorParameterSet.Dispose();
                svrColorParameterSet = null;

                // The document color scheme is attached to the glow color; when none is returned,
                // ColorSchemeRef is set to null rather than left unchanged.
                HncParameterSet colorSchemeRefParameterSet = uiHelper.GetParameterSet(ParameterType.ColorScheme, -1, -1);
                ColorScheme colorSchemeRef = null;

                if (colorSchemeRefParameterSet != null)
                {
                    colorSchemeRef = ParameterSetUtil.ToColorScheme(colorSchemeRefParameterSet);
                    colorSchemeRefParameterSet.Dispose();
                    colorSchemeRefParameterSet = null;
                }
                glowColor.ColorSchemeRef = colorSchemeRef;

                if (glowColorButton != null)
                    glowColorButton.ColorInfo = glowColor;

                ColorPicker glowColorPicker = linear.Find("IDC_GlowColorPicker", true) as ColorPicker;
                if (glowColorPicker != null)
                    glowColorPicker.CurrentColor = glowColor;
            }
            else if (glowColorButton != null)
                glowColorButton.IsDontCare = true;

            // clear starts true so that a missing alpha item leaves both alpha controls at 0 and
            // flagged don't-care.
            bool clear = true;
            float valuePercent = 0.0f;
            if (glowPropParameterSet.ItemExist(ChartParam.FloatGlowPropColorAlpha) == true)
            {
                valuePercent = glowPropParameterSet.GetFloat(ChartParam.FloatGlowPropColorAlpha) * 100.0f;
                clear = false;
            }
            Slider glowAlphaSlider = linear.Find("IDC_GlowAlphaSlider", true) as Slider;
            if (glowAlphaSlider != null)
            {
                glowAlphaSlider.Value = (double)valuePercent;
                glowAlphaSlider.IsDontCare = clear;
            }

            Spin glowAlphaSpin = linear.Find("IDC_GlowAlphaSpin", true) as Spin;
            if (glowAlphaSpin != null)
            {
                glowAlphaSpin.Value = (double)valuePercent;
                glowAlphaSpin.IsDontCare = clear;
            }

            // clear is reset here so the size pair's don't-care state depends only on the size
            // item, not on the alpha result.
            clear = true;
            float valueUnit = 0.0f;
            if (glowPropParameterSet.ItemExist(ChartParam.FloatGlowPropSizeRate) == true)
            {
                valueUnit = glowPropParameterSet.GetFloat(ChartParam.FloatGlowPropSizeRate);
                clear = false;
            }
            Slider glowSizeSlider = linear.Find("IDC_GlowSizeSlider", true) as Slider;
            if (glowSizeSlider != null)
            {
                glowSizeSlider.Value = (double)valueUnit;
                glowSizeSlider.IsDontCare = clear;
            }

            Spin glowSizeSpin = linear.Find("IDC_GlowSizeSpin", true) as Spin;
            if (glowSizeSpin != null)
            {
                glowSizeSpin.Value = (double)valueUnit;
                glowSizeSpin.IsDontCare = clear;
            }

            // Both parameter sets are released once every control has been filled.
            glowPropParameterSet.Dispose();
            glowPropParameterSet = null;


            parameterSet.Dispose();
            parameterSet = null;
        }

        /// <summary>
        /// Shape path: returns without touching any control if there is no frame, the widget is not
        /// a Linear, or there is no sub-panel. Otherwise it enables the sub-panel, then returns
        /// with values unchanged if the UI helper, the DRAW set or its glow-effect item is missing.
        /// </summary>
        private void ShapeGlowEffect(Widget widget)
		{
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            Linear linear = widget as Linear;
			if (linear == null)
				return;

			Widget glowEffectSubPanel = widget.Find("IDC_GlowEffectSubPanel", true) as Widget;
			if (glowEffectSubPanel == null)
				return;

			glowEffectSubPanel.IsEnabled = true;

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();

            if (uiHelper == null)
                return;

            HncParameterSet parameterSet = uiHelper.GetParameterSet(ParameterType.DRAW, -1, -1);
			if (parameterSet == null )
				return;

			if (false == parameterSet.ItemExist((int)DrawParam.UintShape.ShapeGlowEffect))
				return;

            Slider glowAlphaSlider = widget.Find("IDC_GlowAlphaSlider", true) as Slider;
            Spin glowAlphaSpin = widget.Find("IDC_GlowAlphaSpin", true) as Spin;
            ColorButton glowColorButton = widget.Find("IDC_GlowColorButton", true) as ColorButton;
            // The glow color item carries the alpha; without it the alpha pair and color button
            // are flagged don't-care instead of set.
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeGlowEffectList))
            {
                HncParameterSet glowColorParameterSet = parameterSet.GetItemSet((int)DrawParam.UintShape.ShapeGlowEffectList);
                ColorInfo colorInfo = Hword.Util.HwordParameterSetUtil.ToColorInfo(glowColorParameterSet);
                glowColorParameterSet.Dispose();
                glowColorParameterSet = null;

                HncParameterSet colorSchemeRefParameterSet = uiHelper.GetParameterSet(ParameterType.ColorScheme, -1, -1);
                ColorScheme colorSchemeRef = null;

                if (colorSchemeRefParameterSet != null)
                {
                    colorSchemeRef = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(colorSchemeRefParameterSet);
                    colorSchemeRefParameterSet.Dispose();
                    colorSchemeRefParameterSet = null;
                }
                colorInfo.ColorSchemeRef = colorSchemeRef;

                // The alpha shown is the inverse of the color's alpha byte as a percent: A = 255
                // gives 100 - 100 = 0, A = 0 gives 100, and A = 64 gives 100 - 25.1 = 74.9.
                System.Windows.Media.Color color = colorInfo.Argb;
                double sliderV = (double)color.A;
                sliderV = (100 - sliderV * 100 / 255);

                if (glowAlphaSlider != null)
                    glowAlphaSlider.Value = sliderV;
                if (glowAlphaSpin != null)
                    glowAlphaSpin.Value = sliderV;

                // ColorEffect is cleared after the alpha has been read, and the color without it
                // is what the button and picker receive.
                colorInfo.ColorEffect = null;

                if (glowColorButton != null)
                    glowColorButton.ColorInfo = colorInfo;

                ColorPicker glowColorPicker = widget.Find("IDC_GlowColorPicker", true) as ColorPicker;
                if (glowColorPicker != null)
                    glowColorPicker.CurrentColor = colorInfo;
            }
            else
            {
              
                if (glowAlphaSlider != null)
                    glowAlphaSlider.IsDontCare = true;
                if (glowAlphaSpin != null)
                    glowAlphaSpin.IsDontCare = true;

                if (glowColorButton != null)
                    glowColorButton.IsDontCare = true;

            }

            // The glow radius is shown unscaled in both size controls; without the item they show
            // 0 and are flagged don't-care.
            bool isDontCare = true;
            float glowRadius = 0;
            if (parameterSet.ItemExist((int)DrawParam.UintShape.ShapeGlowRadius))
            {
                glowRadius = parameterSet.GetFloat((int)DrawParam.UintShape.ShapeGlowRadius);
                isDontCare = false;
            }

            Slider shapeGlowSizeSlider = widget.Find("IDC_GlowSizeSlider", true) as Slider;
            if (shapeGlowSizeSlider != null)
            {
                shapeGlowSizeSlider.Value = (double)glowRadius;

                shapeGlowSizeSlider.IsDontCare = isDontCare;
            }

            Spin shapeGlowSizeSpin = widget.Find("IDC_GlowSizeSpin", true) as Spin;
            if (shapeGlowSizeSpin != null)
            {
                shapeGlowSizeSpin.Value = (double)glowRadius;

                shapeGlowSizeSpin.IsDontCare = isDontCare;
            }

            parameterSet.Dispose();
            parameterSet = null;
        }

		/// <summary>
		/// Dispatches on the active frame's selection type: CHART goes to the CHART-parameter path,
		/// and every other type goes to the DRAW-parameter path. Nothing is updated when the widget
		/// is null or not a Linear, or no frame is active.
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
					ChartGlowEffect(linear);
					break;
				default:
					ShapeGlowEffect(widget);
                    break;
			}
        }
	}
}
