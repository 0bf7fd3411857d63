/*
 * Fills a set of theme color buttons and marks the one that matches the current color. OnUpdate
 * maps each button's id to a scheme slot, attaches the document's current color scheme, then calls
 * OnCheckedColorButton, which compares the button against the color GetColorInfo reads from the
 * set named by GetParameterType. Subclasses choose that set and the enable rule by overriding
 * GetParameterType and OnIsEnabled; the base returns INVALID_INDEX, which checks no button.
 */
namespace Hword.Updater.Shape
{
    using Hnc.Controls.Widgets;
    using Hnc.Office.Util;
    using HncParameterSetModule;
    using HwordAppModule;
    using Hword.Util;

    internal class ZoneHeaderColorBaseUpdater : HwordUpdater
    {
        #region Overrides of HwordUpdater

        /// <summary>
        /// A forced update runs the normal update with flag -1.
        /// </summary>
        protected override void ForcedUpdate(Widget widget)
        {
            OnUpdate(widget, -1);
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            // A missing helper, a null widget, a non-ColorButton widget or a button without an id
            // leaves the widget untouched, including its enabled state.
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            if (widget == null)
            {
                return;
            }

            ColorButton button = widget as ColorButton;
            if (button == null || button.Id == null)
            {
                return;
            }

            // Unknown ids fall through the switch and keep Accent1, the same slot as IDC_Effect1.
            ColorSchemeStyle colorStyle = ColorSchemeStyle.Accent1;
            switch (button.Id)
            {
                case "IDC_Bright":
                    colorStyle = ColorSchemeStyle.BackgroundColor1;
                    break;

                case "IDC_Dark":
                    colorStyle = ColorSchemeStyle.TextColor1;
                    break;

                case "IDC_Effect1":
                    colorStyle = ColorSchemeStyle.Accent1;
                    break;

                case "IDC_Effect2":
                    colorStyle = ColorSchemeStyle.Accent2;
                    break;

                case "IDC_Effect3":
                    colorStyle = ColorSchemeStyle.Accent3;
                    break;

                case "IDC_Effect4":
                    colorStyle = ColorSchemeStyle.Accent4;
                    break;

                case "IDC_Effect5":
                    colorStyle = ColorSchemeStyle.Accent5;
                    break;
            }

            // Only the scheme slot is set here; the scheme itself is attached below when the theme
            // set is available.
            ColorInfo color = new ColorInfo(colorStyle, null, null, null);

            // When the theme set is missing, the color keeps no scheme reference.
            HncParameterSet set = uiHelper.GetParameterSet(ParameterType.HWPFRAME_PARAMETERTYPE_THEME_CURRENT_COLORSCHEME, -1, -1);
            if (set != null)
            {
                ColorScheme scheme = set.ToColorScheme();
                color.ColorSchemeRef = scheme;

                set.Dispose();
                set = null;
            }

            // ColorInfo must be assigned first because OnCheckedColorButton reads it from the
            // button.
            button.ColorInfo = color;
            OnCheckedColorButton(button);

            // Enabling is decided last through the virtual OnIsEnabled, so subclass rules replace
            // the read-only check.
            button.IsEnabled = OnIsEnabled();

        }

        /// <summary>
        /// A read-only document disables the buttons; the frame is used without a null check.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            bool isProtected = frame.Document.GetReadOnlyMode();

            return !isProtected;
        }
        #endregion

        /// <summary>
        /// Unchecks the button first, so every early return leaves it unchecked.
        /// </summary>
        protected virtual void OnCheckedColorButton(ColorButton colorButton)
        {
            ColorInfo color = GetColorInfo();
            colorButton.IsChecked = false;
            if (color == null)
            {
                return;
            }

            if (colorButton == null || colorButton.Id == null)
            {
                return;
            }

            if (colorButton.ColorInfo == null)
            {
                return;
            }

            // A scheme-based button lends its scheme reference to the fetched color, so both sides
            // carry the same scheme when their Argb values are compared.
            if (colorButton.ColorInfo.Type == ColorInfoType.ColorScheme)
            {
                color.ColorSchemeRef = colorButton.ColorInfo.ColorSchemeRef;
            }


            // Example: if the current fill's Argb equals the Accent2 button's Argb, only that
            // button is checked.
            if (colorButton.ColorInfo.Argb == color.Argb)
            {
                colorButton.IsChecked = true;
                return;
            }

            colorButton.IsChecked = false;
        }

        /// <summary>
        /// The base type is INVALID_INDEX, which makes GetColorInfo return null and leaves every
        /// button unchecked.
        /// </summary>
        protected virtual ParameterType GetParameterType()
        {
            return ParameterType.INVALID_INDEX;
        }

        /// <summary>
        /// Returns null for a missing helper, an INVALID_INDEX type or a missing set; otherwise
        /// converts the set to a ColorInfo and disposes it.
        /// </summary>
        protected virtual ColorInfo GetColorInfo()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return null;
            }

            ParameterType type = GetParameterType();
            if (type == ParameterType.INVALID_INDEX)
            {
                return null;
            }

            // GetParameterType is called a second time here; the overrides shown return constants,
            // so both calls agree.
            HncParameterSet set = uiHelper.GetParameterSet(GetParameterType(), -1, -1);
            if (set == null)
            {
                return null;
            }

            ColorInfo info = null;

            // When item 0 reads 12, no color is reported and no button is checked.
            bool rotation = (set.GetUInt(0) == 12);
            if (rotation)
            {
                return null;
            }

            info = set.ToColorInfo();
            set.Dispose();
            set = null;

            return info;
        }
    }
}
