/*
 * Keeps a ColorPicker in step with the active document. It rebuilds the default palette when the
 * color scheme has changed, sets the current color from the subclass's parameter set, then loads
 * the recent colors for the picker. Subclasses supply the parameter type through the constructor
 * and may override GetParameterType or UpdateRecentColor.
 */
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HwordAppModule;
using Hword;

namespace Hword.Updater
{
    abstract class HwordColorPickerUpdater : HwordUpdater
    {
        /// <summary>
        /// Parameter type for the current color, set once by the constructor.
        /// </summary>
        private ParameterType parameterType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public HwordColorPickerUpdater(ParameterType parameterType)
        {
            this.parameterType = parameterType;
        }

        protected virtual ParameterType GetParameterType()
        {
            return this.parameterType;
        }

        protected virtual void UpdateRecentColor(ColorPicker colorPicker)
        {
            // The picker's Id is the recent-color key. An empty Id falls back to the command name,
            // and if both are empty RecentColors is left unchanged.
            string key = colorPicker.Id;
            if (key.Length==0)
            {
                key = colorPicker.CommandRef.Name;
            }

            if (key.Length != 0)
            {
                colorPicker.RecentColors = HwordApp.RecentManager.GetColors(HwordApp.PathManager.AppName, key);
            }
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            // A null widget, a missing UI helper or a widget that is not a ColorPicker ends the
            // update with nothing changed.
            if (widget == null) { return; }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            if (uiHelper == null) { return; }

            ColorPicker colorPicker = widget as ColorPicker;
            if (colorPicker == null) { return; }

            // The palette is rebuilt only when the marker reports that the document scheme differs
            // from the picker's own.
            if (HwordFrame.GetMarker().IsChangedColorScheme(ParameterSetUtil.ToColorSchemeParameterSet(colorPicker.ColorScheme)))
            {
                var colorPara = uiHelper.GetParameterSet(ParameterType.DocumentColor, -1, -1);
                if (colorPara != null)
                {
                    var colorScheme = ParameterSetUtil.ToColorScheme(colorPara);
                    colorPicker.ColorScheme = colorScheme;

                    // Ten default entries: two text, two background and six accents, each
                    // identified only by scheme style.
                    var colors = new []
		                    {
			                        new ColorInfo(ColorSchemeStyle.Text1, null,null,null), 
			                        new ColorInfo(ColorSchemeStyle.Background1, null,null,null), 
			                        new ColorInfo(ColorSchemeStyle.Text2, null,null,null), 
			                        new ColorInfo(ColorSchemeStyle.Background2, null,null,null),  
			                        new ColorInfo(ColorSchemeStyle.Accent1, null,null,null), 
			                        new ColorInfo(ColorSchemeStyle.Accent2, null,null,null), 
			                        new ColorInfo(ColorSchemeStyle.Accent3, null,null,null), 
			                        new ColorInfo(ColorSchemeStyle.Accent4, null,null,null), 
			                        new ColorInfo(ColorSchemeStyle.Accent5, null,null,null), 
			                        new ColorInfo(ColorSchemeStyle.Accent6, null,null,null), 
			                   
		                    };
                    colorPicker.SetDefaultPaletteColors(colors, null);
                }
            }

            // The current color is refreshed on every update, whether or not the palette changed.
            var colorParam = uiHelper.GetParameterSet(GetParameterType(), -1, -1);

            colorPicker.CurrentColor = ParameterSetUtil.ToColorInfo(colorParam);

            UpdateRecentColor(colorPicker);
        }
    }
}
