/*
 * Fills the hatch-fill controls found under a widget from the current selection's fill settings.
 * These controls are foreground and background color buttons, color pickers, and alpha sliders and
 * spins. OnUpdate checks the active frame's selection type: charts go to ChartHatchBrushUpdater,
 * which reads a nested surface set from the 3D surface parameter set, and every other selection
 * goes to ShapeHatchBrushUpdater, which reads a nested set from item 552 of the draw parameter
 * set. Both paths convert nested color sets to ColorInfo and attach the current scheme colors.
 * They differ in how alpha is turned into a percentage: the chart path multiplies a stored
 * fraction by 100, while the shape path subtracts a rounded stored value from 100. Controls are
 * looked up by ID, and those that are not found are skipped.
 */
using System;

 
using HwordAppModule;
using System.Windows;
using Hnc.Office.Util;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword.Util;


namespace Hword.Updater.Shape
{
	class HatchBrushUpdater :HwordUpdater	
	{
        protected bool isTextTab;
		protected override void OnUpdate(Widget widget, int flag)
		{
            // When no frame is active, the widget's controls are left untouched.
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            if (framework == null)
            {
                return;
            }
            HwordMarkerProxy markerprox = framework.Marker;
            HwordAppModule.SelectionType emSelType = markerprox.GetSelectionType();
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    //绘图
                    ChartHatchBrushUpdater(widget, flag);
                    break;
                default:
                    //单选图形对象
                    ShapeHatchBrushUpdater(widget, flag);
                    break;
            }

		}
        //绘图组合框更新
        private void ChartHatchBrushUpdater(Widget widget, int flag)
        {
            // Stops at the first missing prerequisite, in this order: the widget, the UI helper,
            // the 3D surface set, its item 40965, the nested set, the hatch style button, then the
            // foreground color button. Any controls not yet reached keep their previous values.
            if (widget == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet parameterSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmt3DSurfaceParameterSet, -1, -1);
            if (parameterSet == null)
            {
                return;
            }

            if (!parameterSet.ItemExist(40965))
            {
                //不存在底面
                return;
            }
            // The nested set read from item 40965 is the source of every color and alpha value
            // below.
            HncParameterSetModule.HncParameterSet surfaceParameterSet = parameterSet.GetItemSet(40965);
            if (surfaceParameterSet == null)
            {
                return;
            }
            // The hatch style button only has to exist for the update to continue. Nothing below
            // writes to it.
            Hnc.Controls.Widgets.Button btHatchStyle = widget.Find("IDC_HatchStyleButton", true) as Hnc.Controls.Widgets.Button;
            if (btHatchStyle == null)
            {
                return;
            }
            if (surfaceParameterSet.ItemExist(40961))
            {
                //填充灰度渐变
                surfaceParameterSet.GetUInt(40961);

            }
            // A missing foreground color button ends the update here, before the alpha and
            // background controls are filled. The background button, by contrast, is only checked
            // together with its item.
            Hnc.Controls.Widgets.ColorButton btForeColor = widget.Find("IDC_ForegroundColorButton", true) as Hnc.Controls.Widgets.ColorButton;
            if (btForeColor == null)
            {
                return;
            }
            //填充前景色
            if (surfaceParameterSet.ItemExist(40962))
            {
                HncParameterSetModule.HncParameterSet colorSet = surfaceParameterSet.GetItemSet(40962);
                // The nested color set is disposed as soon as it has been converted, before the
                // scheme set is requested.
                Hnc.Controls.Widgets.ColorInfo foreColor = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(colorSet);
                colorSet.Dispose();
                colorSet = null;

                // Scheme colors are requested again for each color. If none are returned,
                // ColorSchemeRef is set to null.
                HncParameterSetModule.HncParameterSet themeSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtSchemeColor,-1,-1);
                Hnc.Controls.Widgets.ColorScheme theme = null;
                if (themeSet != null)
                {
                    theme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(themeSet);
                    themeSet.Dispose();
                    themeSet = null;
                }
                foreColor.ColorSchemeRef = theme;
                btForeColor.ColorInfo = foreColor;
            }
            //前景透明度
            if (surfaceParameterSet.ItemExist(40964))
            {
                // Scales the stored fraction to a percentage. For example, 0.25 becomes 25, and
                // the same value goes to both the slider and the spin.
                float fltForeAlpha = surfaceParameterSet.GetFloat(40964) * 100;
                Hnc.Controls.Widgets.INumberEditable slForeAlpha = widget.Find("IDC_ForegroundAlphaSlider", true) as Hnc.Controls.Widgets.INumberEditable;
                if (slForeAlpha != null)
                {
                    slForeAlpha.Value = fltForeAlpha;
                }
                Hnc.Controls.Widgets.INumberEditable spForeAlpha = widget.Find("IDC_ForegroundAlphaSpin", true) as Hnc.Controls.Widgets.INumberEditable;
                if (spForeAlpha != null)
                {
                    spForeAlpha.Value = fltForeAlpha;
                }
            }

            // Unlike the foreground button, a missing background button does not stop the method.
            // Only the background color is then skipped.
            Hnc.Controls.Widgets.ColorButton btBkColor = widget.Find("IDC_BackgroundColorButton", true) as Hnc.Controls.Widgets.ColorButton;
            //填充背景色
            if (surfaceParameterSet.ItemExist(40963) && btBkColor != null)
            {
                HncParameterSetModule.HncParameterSet colorSet = surfaceParameterSet.GetItemSet(40963);
                Hnc.Controls.Widgets.ColorInfo bkColor = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(colorSet);
                colorSet.Dispose();
                colorSet = null;
                HncParameterSetModule.HncParameterSet themeSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtSchemeColor, -1, -1);
                Hnc.Controls.Widgets.ColorScheme theme = null;
                if (themeSet != null)
                {
                    theme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(themeSet);
                    themeSet.Dispose();
                    themeSet = null;
                }
                bkColor.ColorSchemeRef = theme;
                btBkColor.ColorInfo = bkColor;
            }

            //背景透明度
            if (surfaceParameterSet.ItemExist(40965))
            {
                // Uses the same scaling as foreground alpha. For example, a stored 0.6 shows as 60
                // on both controls.
                float fltBkAlpha = surfaceParameterSet.GetFloat(40965) * 100;
                Hnc.Controls.Widgets.INumberEditable slBkAlpha = widget.Find("IDC_BackgroundAlphaSlider", true) as Hnc.Controls.Widgets.INumberEditable;
                if (slBkAlpha != null)
                {
                    slBkAlpha.Value = fltBkAlpha;
                }
                Hnc.Controls.Widgets.INumberEditable spBkAlpha = widget.Find("IDC_BackgroundAlphaSpin", true) as Hnc.Controls.Widgets.INumberEditable;
                if (spBkAlpha != null)
                {
                    spBkAlpha.Value = fltBkAlpha;
                }
  
            }
            // The nested surface set is disposed before its parent set.
            surfaceParameterSet.Dispose();
            surfaceParameterSet = null;
            parameterSet.Dispose();
            parameterSet = null;
        }
        //图元组合框更新
        private void ShapeHatchBrushUpdater(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }
   

            // The shape path only reads item 552 of the draw parameter set. If that item is
            // absent, no control is changed.
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }
            HncParameterSetModule.HncParameterSet parameterSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
            if (parameterSet == null)
            {
                return;
            }

            if (parameterSet.ItemExist(552))
            {
                HncParameterSetModule.HncParameterSet surfaceParameterSet = parameterSet.GetItemSet(552);
                if (surfaceParameterSet.ItemExist(517))
                {
                    HncParameterSetModule.HncParameterSet colorSet = surfaceParameterSet.GetItemSet(517);
                    // This conversion uses HwordParameterSetUtil, whereas the chart path uses
                    // ParameterSetUtil. A null result ends the whole update, so the background
                    // controls are not filled either.
                    Hnc.Controls.Widgets.ColorInfo foreColor = HwordParameterSetUtil.ToColorInfo(colorSet);
                    colorSet.Dispose();
                    colorSet = null;
                    if (foreColor == null)
                    {
                        return;
                    }
                    HncParameterSetModule.HncParameterSet themeSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtSchemeColor, -1, -1);
                    Hnc.Controls.Widgets.ColorScheme theme = null;
                    if (themeSet != null)
                    {
                        theme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(themeSet);
                        themeSet.Dispose();
                        themeSet = null;
                    }
                    // The scheme is attached before the ColorInfo is handed to the controls, so
                    // the button and picker receive the scheme together with the color.
                    foreColor.ColorSchemeRef = theme;
                    // Foreground alpha defaults to 0 when item 519 is absent.
                    double fltForeground = 0;
                    //前景种
                    if (surfaceParameterSet.ItemExist(519))
                    {
                        fltForeground = surfaceParameterSet.GetFloat(519);
                        // Rounds the stored value to one decimal and subtracts it from 100. For
                        // example, a stored 30.04 becomes 100 minus 30.0, which is 70, so the
                        // controls show the complement of the stored number.
                        fltForeground = 100 - Math.Round(fltForeground, 1);

                    }
                    Hnc.Controls.Widgets.Slider slForeground = widget.Find("IDC_ForegroundAlphaSlider", true) as Slider;
                    if (slForeground != null)
                    {
                        slForeground.Value = fltForeground;                      
                    }
                    Hnc.Controls.Widgets.Spin spForeground = widget.Find("IDC_ForegroundAlphaSpin", true) as Spin;
                    if (spForeground != null)
                    {
                        spForeground.Value = fltForeground;                        
                    }
                    // ColorEffect is cleared on the ColorInfo before it reaches the button and
                    // picker.
                    foreColor.ColorEffect = null;
                    // The same ColorInfo instance is given to both the color button and the color
                    // picker.
                    Hnc.Controls.Widgets.ColorButton btForeGround = widget.Find("IDC_ForegroundColorButton", true) as ColorButton;
                    if (btForeGround != null)
                    {
                        btForeGround.ColorInfo = foreColor;
                    }
                    Hnc.Controls.Widgets.ColorPicker cpForeground = widget.Find("IDC_ForegroundColorPicker", true) as ColorPicker;
                    if (cpForeground != null)
                    {
                        cpForeground.CurrentColor = foreColor;
                    }
                }
                // The background runs the same steps using items 518 and 520. It is reached only
                // if the foreground step did not return early.
                if (surfaceParameterSet.ItemExist(518))
                {
                    HncParameterSetModule.HncParameterSet colorSet = surfaceParameterSet.GetItemSet(518);

                    Hnc.Controls.Widgets.ColorInfo bkColor = HwordParameterSetUtil.ToColorInfo(colorSet);
                    colorSet.Dispose();
                    colorSet = null;
                    if (bkColor == null)
                    {
                        return;
                    }
                    HncParameterSetModule.HncParameterSet themeSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtSchemeColor, -1, -1);
                    Hnc.Controls.Widgets.ColorScheme theme = null;
                    if (themeSet != null)
                    {
                        theme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(themeSet);
                        themeSet.Dispose();
                        themeSet = null;
                    }
                    bkColor.ColorSchemeRef = theme;
                    // Background alpha defaults to 0 when item 520 is absent.
                    double fltBkground = 0;
                    if (surfaceParameterSet.ItemExist(520))
                    {
                        fltBkground = surfaceParameterSet.GetFloat(520);
                        // Same complement as the foreground. For example, a stored 40 shows as 60.
                        fltBkground = 100 - Math.Round(fltBkground, 1);
                        

                    }
                    Hnc.Controls.Widgets.Slider slBkground = widget.Find("IDC_BackgroundAlphaSlider", true) as Slider;
                    if (slBkground != null)
                    {
                        slBkground.Value = fltBkground;                        
                    }
                    Hnc.Controls.Widgets.Spin spBkground = widget.Find("IDC_BackgroundAlphaSpin", true) as Spin;
                    if (spBkground != null)
                    {
                        spBkground.Value = fltBkground;
                    }
                    bkColor.ColorEffect = null;
                    Hnc.Controls.Widgets.ColorButton btBkground = widget.Find("IDC_BackgroundColorButton", true) as ColorButton;
                    if (btBkground != null)
                    {
                        btBkground.ColorInfo = bkColor;
                    }
                    Hnc.Controls.Widgets.ColorPicker cpBkground = widget.Find("IDC_BackgroundColorPicker", true) as ColorPicker;
                    if (cpBkground != null)
                    {
                        cpBkground.CurrentColor = bkColor;
                    }
                }
                // Disposal happens inside the item 552 branch, nested set before parent.
                surfaceParameterSet.Dispose();
                surfaceParameterSet = null;

                parameterSet.Dispose();
                parameterSet = null;
            }

        }
	}
}
