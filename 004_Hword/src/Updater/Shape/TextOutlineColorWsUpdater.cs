/*
 * Updates an outline-colour button from the text-outline parameter set. When the document's
 * colour-scheme set is available, it attaches that scheme to the colour before assigning it.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class TextOutlineColorWsUpdater : HwordColorButtonUpdater
    {
        public TextOutlineColorWsUpdater() : base(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_OUTLINE_COLOR) { }

        protected override void OnUpdate(Widget widget, int flag)
        {
            // A null widget, a missing UI helper or a widget that is not a ColorButton ends the
            // update with no change.
            if (widget == null)
                return;

            HwordUIHelper frameHelper = HwordFrame.GetUIHelper();
            if (frameHelper == null)
                return;

            ColorButton colorButton = widget as ColorButton;
            if (colorButton == null)
                return;

            HncParameterSet ps = frameHelper.GetParameterSet(ParameterType.TYPE_STYLE_TEXT_OUTLINE, -1, -1);

            ColorInfo colorInfo = OnGetColorInfo(ps);

            // 선 색이 설정되어있지 않으면 색 표시를 제거함
            HncParameterSet colorSchemeParam = frameHelper.GetParameterSet(ParameterType.TYPE_COLOR_SCHEME, -1, -1);
            // Without a colour-scheme set, the colour read above is assigned as it is, even when
            // it is null.
            if (colorSchemeParam != null) // 테마 색이 있다면
            {
                Hnc.Controls.Widgets.ColorScheme colorScheme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(colorSchemeParam);

                if (colorInfo == null)
                {
                    // A missing outline colour clears the button's colour and skips the assignment
                    // below.
                    colorButton.ColorInfo = null;
                    return;
                }
                else
                {
                    // Attaches the scheme converted from the parameter set to the colour that will
                    // be assigned.
                    colorInfo.ColorSchemeRef = colorScheme;
                }

            }

            colorButton.ColorInfo = colorInfo;
        }
    }
}
