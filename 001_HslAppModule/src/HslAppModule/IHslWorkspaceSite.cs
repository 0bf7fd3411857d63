/*
 * Declares the parameter and theme kinds and the COM-visible workspace site interface. A workspace
 * uses that interface to refresh and show panels, read and change the selection, track animation
 * progress, and drive comment editing. Panels are identified by an int id, which Update, Show and
 * IsVisible share. Several members exchange the selection as a List of int pairs, or as int
 * indexes when items are added.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace HslAppModule
{
    /// <summary>
    /// Every member has an explicit value, running without gaps from UIIndex = 0 to ShowPenWidth =
    /// 87, so there are 88 members. Reordering the lines leaves the values unchanged, but editing a
    /// number changes what that member means to any code holding the old int.
    /// </summary>
    public enum ParameterType
    {
        UIIndex = 0,
        ColorSchemeCurrentDoc = 1,
        FillColor = 2,
        OutlineColor = 3,
        ShapeShadowFillColor = 4,
        ShapeGlowFillColor = 5,
        ShapeStyle = 6,
        ShapeGradation = 7,
        ShapeTextureBrush = 8,
        ShapeHatchBrush = 9,
        DashStyle = 10,
        Arrow = 11,
        ShapeShadow = 12,
        ShapeReflection = 13,
        ShapeGlow = 14,
        ShapeSoftEdge = 15,
        FillOverlay = 16,
        ShapeTopBevel = 17,
        ShapeBottomBevel = 18,
        ShapeExtrusionHeight = 19,
        ShapeExtrusionColor = 20,
        Shape3DMaterial = 21,
        Shape3DLight = 22,
        Shape3DLightAngle = 23,
        ShapeRotation3D = 24,
        ShapeDepth = 25,
        TextStyle = 26,
        TextOutlineColor = 27,
        TextFillColor = 28,
        TextBrush = 29,
        TextShadowFillColor = 30,
        TextGlowFillColor = 31,
        TextGradation = 32,
        TextOutlineGradation = 33,
        TextOutlineStyle = 34,
        PictureRecolor = 35,
        PictureBrightness = 36,
        PictureContrast = 37,
        BackgroundStyle = 38,
        Theme = 39,
        ThemeColorScheme = 40,
        TableFillBackgroundColor = 41,
        TableBorderColor = 42,
        TableDashStyle = 43,
        CharBullet = 44,
        NumberBullet = 45,
        ChartSet = 46,
        ChartValueAxisSet = 47,
        ChartCategoryAxisSet = 48,
        ChartDateAxisSet = 49,
        ChartSeriesSet = 50,
        ChartLegendSet = 51,
        ChartDataLabelSet = 52,
        AnimationFillColor = 53,
        TransitionFillColor = 54,
        Pen = 55,
        TextShadow = 56,
        TextReflection = 57,
        TextGlow = 58,
        TextPen = 59,
        BackgroundProperty = 60,
        BackgroundGradation = 61,
        TextParaData = 62,
        TextFont = 63,
        TextUnderline = 64,
        TextEffects = 65,
        TextDocument = 66,
        ChartMarkerSet = 67,
        ChartMarkerGradation = 68,
        ChartMarkerOutlineGradation = 69,
        ShapeOutlineGradation = 70,
        InkColor = 71,
        AnimationFillColorSecond = 72,
        BackgroundFillColor = 73,
        ShapeHatchForegroundColor = 74,
        ShapeHatchBackgroundColor = 75,
        TextHatchForegroundColor = 76,
        TextHatchBackgroundColor = 77,
        ChangeLayout = 78,
        ChartTrendline = 79,
        ChartErrorBar = 80,
        PictureSharpenSoften = 81,
        PictureLuminance = 82,
        PictureSaturation = 83,
        PictureColorTemperature = 84,
        PictureRepaint = 85,
        BackgroundPictureLuminance = 86,
        ShowPenWidth = 87,
    }

    /// <summary>
    /// The values are implicit, AllTheme = 0 through DownloadTheme = 4, so inserting a member
    /// before the end renumbers the ones that follow it.
    /// </summary>
    [ComVisible(true)]
    public enum ThemeType
    {
        AllTheme,
        CurrentTheme,
        UserTheme,
        DefaultTheme,
        DownloadTheme
    }

    [ComVisible(true)]
    public interface IHslWorkspaceSite
    {
        /// <summary>
        /// The bViewUpdate byte-sized flag is passed both here and to UpdateAll, which refreshes
        /// every panel instead of the single id.
        /// </summary>
        void Update(int id, [MarshalAs(UnmanagedType.U1)] bool bViewUpdate);

        void UpdateAll([MarshalAs(UnmanagedType.U1)] bool bViewUpdate);

        void UpdateChangeShapeSelection();

        void NotifyTranslateProgressChanged();

        void Show(int id, [MarshalAs(UnmanagedType.U1)] bool isShow);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsVisible(int id);

        /// <summary>
        /// Each selected item comes back as a pair of ints. SetSelectIndex takes the same shape and
        /// reports through a one-byte bool whether it was applied.
        /// </summary>
        List<KeyValuePair<int, int>> GetSelectIndex();

        [return: MarshalAs(UnmanagedType.U1)]
        bool SetSelectIndex(List<KeyValuePair<int, int>> items);

        void AddSelectItem(List<int> indexs);

        void AddDirectSelectItem(int index);

        /// <summary>
        /// OnStartAnimationProgress takes an index, and this member reports the played time in
        /// milliseconds, as named by nPlayedMsec. OnEndAnimationProgress returns a one-byte bool.
        /// </summary>
        void OnAnimationProgress(int nPlayedMsec);

        void OnStartAnimationProgress(int index);

        [return: MarshalAs(UnmanagedType.U1)]
        bool OnEndAnimationProgress();

        void EditCommentItem();

        void EditExitCommentItem();

        void ReloadCommentWS();

        /// <summary>
        /// Each comment target is addressed by a single int pair, the same shape as one entry of
        /// the selection list.
        /// </summary>
        void NotifyFocusCommentWS(KeyValuePair<int, int> index);

        void NotifyActiveCommentWS(KeyValuePair<int, int> index);
    }
}
