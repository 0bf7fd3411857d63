/*
 * Declares the shared vocabulary of enums and the callback contracts through which this module
 * asks its caller to refresh the workspace, drive the smart tag control, supply thumbnails, redraw
 * the view, scroll, reach view services and manage zoom. The enums carry no behaviour: they are
 * passed as arguments or indexes, with ViewUpdateState flowing into IHslViewUpdateCli.Update. Each
 * interface carries MarshalAs attributes on its bool parameters and returns, so the same calls can
 * cross into unmanaged code. No interface holds state of its own; every value comes from whoever
 * implements it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Runtime.InteropServices;

namespace HslAppModule
{
    /// <summary>
    /// No member has an explicit value, so each one's number is its position from zero. Inserting
    /// or reordering a member renumbers every later member, which breaks any stored or int-passed
    /// values.
    /// </summary>
    public enum ParameterType
    {
        UIIndex,
        ColorSchemeCurrentDoc,
        FillColor,
        OutlineColor,
        ShapeShadowFillColor,
        ShapeGlowFillColor,
        ShapeStyle,
        ShapeGradation,
        ShapeTextureBrush,
        ShapeHatchBrush,
        DashStyle,
        Arrow,
        ShapeShadow,
        ShapeReflection,
        ShapeGlow,
        ShapeSoftEdge,
        FillOverlay,
        ShapeTopBevel,
        ShapeBottomBevel,
        ShapeExtrusionHeight,
        ShapeExtrusionColor,
        Shape3DMaterial,
        Shape3DLight,
        Shape3DLightAngle,
        ShapeRotation3D,
        ShapeDepth,
        TextStyle,
        TextOutlineColor,
        TextFillColor,
        TextBrush,
        TextShadowFillColor,
        TextGlowFillColor,
        TextGradation,
        TextOutlineGradation,
        TextOutlineStyle,
        PictureRecolor,
        PictureBrightness,
        PictureContrast,
        BackgroundStyle,
        Theme,
        ThemeColorScheme,
        TableFillBackgroundColor,
        TableBorderColor,
        TableDashStyle,
        CharBullet,
        NumberBullet,
        ChartSet,
        ChartValueAxisSet,
        ChartCategoryAxisSet,
        ChartDateAxisSet,
        ChartSeriesSet,
        ChartLegendSet,
        ChartDataLabelSet,
        AnimationFillColor,
        TransitionFillColor,
        Pen,
        TextShadow,
        TextReflection,
        TextGlow,
        TextPen,
        BackgroundProperty,
        BackgroundGradation,
        TextParaData,
        TextFont,
        TextUnderline,
        TextEffects,
        TextDocument,
        Ink,
        ChartMarkerSet,
        ChartMarkerGradation,
        ChartMarkerOutlineGradation,
        ShapeOutlineGradation,
        InkColor,
        AnimationFillColorSecond,
        BackgroundFillColor,
        ShapeHatchForegroundColor,
        ShapeHatchBackgroundColor,
        TextHatchForegroundColor,
        TextHatchBackgroundColor,
        ChangeLayout,
        ChartTrendline,
        ChartErrorBar
    }

    /// <summary>
    /// Numbered 0 to 4 in declaration order, so AllTheme is 0 and DownloadTheme is 4.
    /// </summary>
    public enum ThemeType
    {
        AllTheme,
        CurrentTheme,
        UserTheme,
        DefaultTheme,
        DownloadTheme,
    }

    /// <summary>
    /// None takes 0 by default and DocumentChanged is pinned to 1. Later members count on from
    /// there, so SelectChanged is 2 and ViewInvalidate is 6.
    /// </summary>
    public enum ViewUpdateState
    {
        None,
        DocumentChanged = 1,
        SelectChanged,
        TrackingChanged,
        TableCellSelectChanged,
        StateEditorBounds,
        ViewInvalidate,
    }

    /// <summary>
    /// UnmanagedType.U1 makes each bool cross as a single byte, 0 or 1. Dropping the attribute
    /// would leave the default four-byte Win32 BOOL, a layout mismatch for a one-byte native bool.
    /// </summary>
    public interface IHslWorkspaceSite
    {
        void Update(int id, [MarshalAs(UnmanagedType.U1)] bool bViewUpdate);
        void UpdateAll([MarshalAs(UnmanagedType.U1)] bool bViewUpdate);
        void UpdateChangeShapeSelection();
        void NotifyTranslateProgressChanged();

        void Show(int id, [MarshalAs(UnmanagedType.U1)] bool isShow);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsVisible(int id);

        /// <summary>
        /// Selection passes as pairs of ints, and SetSelectIndex takes the same list shape
        /// GetSelectIndex returns.
        /// </summary>
        List<KeyValuePair<int, int>> GetSelectIndex();
        void SetSelectIndex(List<KeyValuePair<int, int>> items);

        void AddSelectItem(List<int> indexs);
        void AddDirectSelectItem(int index);

        /// <summary>
        /// Progress reports elapsed time in milliseconds, while the start callback takes an index.
        /// </summary>
        void OnAnimationProgress(int nPlayedMsec);
        void OnStartAnimationProgress(int index);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OnEndAnimationProgress();
    }

    public interface IHslSmartTagCtrlCli
    {
        void Create();
        void Destroy();
        void SetData(int pasteOption, [MarshalAs(UnmanagedType.U1)] bool isContainText, [MarshalAs(UnmanagedType.U1)] bool isSupportImage);
        /// <summary>
        /// Show and Update each have two forms: one places the control by page index, the other by
        /// an explicit left, top, width and height.
        /// </summary>
        void Show(int viewStyle, int pageIndex, [MarshalAs(UnmanagedType.U1)] bool isRTLView);
        void Show(int viewStyle, int left, int top, int width, int height, [MarshalAs(UnmanagedType.U1)] bool isRTLView);
        void Update(int viewStyle, int pageIndex);
        void Update(int viewStyle, int left, int top, int width, int height);
        void Hide();
    }

    public interface IHslUpdateThumbnailSiteCli
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsAvailableUpdate();

        int GetPageIndex(string pageGuid);
        int GetMasterPageIndex(string pageGuid);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsDelayLoad(int pageIndex);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsHideSlide(int pageIndex);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsAnimationTransition(int pageIndex);
        string GetAutoTransitionTime(int pageIndex);

        string GetThumbnailTooltip(int pageIndex);
        string GetThumbnailImagePath(int pageIndex);
        /// <summary>
        /// The size travels as a boxed ValueType, so the signature does not fix its concrete struct
        /// type. The image comes back as a raw IntPtr handle.
        /// </summary>
        IntPtr GetThumbnailImage(int pageIndex, ValueType size);
        IntPtr GetThumbnailImage(int pageIndex);
        IntPtr GetCacheThumbnailImage(int pageIndex);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPreserveMaster(int pageIndex);
    }

    public interface IHslViewUpdateCli
    {
        /// <summary>
        /// Pairs a ViewUpdateState with a rectangle given as left, top, width and height, plus an
        /// erase flag.
        /// </summary>
        void Update(ViewUpdateState state, int left, int top, int width, int height, [MarshalAs(UnmanagedType.U1)] bool isErase);
        void UpdateResetPage([MarshalAs(UnmanagedType.U1)] bool isAsync, [MarshalAs(UnmanagedType.U1)] bool isNotInvalidate);
        void UpdateChangePage([MarshalAs(UnmanagedType.U1)] bool isReDraw);
        void UpdateLivePreview();
        void UpdateThumbnailPage(int index);
    }

    public interface IHslViewScrollSiteCli
    {
        /// <summary>
        /// Each reset and set call takes total extents and page extents, one value per axis.
        /// </summary>
        void SetScrollSize(int totalX, int totalY, int pageX, int pageY);
        void ResetScrollSize(int totalX, int totalY, int pageX, int pageY);
        void ResetScrollPos(int index);
        void ResetScrollPos();

        /// <summary>
        /// Every per-bar query selects the scroll bar through the int bar argument.
        /// </summary>
        int GetScrollLimit(int bar);
        int GetScrollMin(int bar);
        int GetViewportSize(int bar);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEnableScrollbar(int bar);

        void SetScrollPos(int bar, int pos);

        int GetScrollPos(int bar);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsVisibleScrollbar(int bar);

        /// <summary>
        /// Returns the WPF Size type from System.Windows, unlike the boxed ValueType results used
        /// by the view site.
        /// </summary>
        Size GetScrollSize(int bar);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsAlwaysShowScrollBar(int bar);

        int GetTrackPos(int bar);
    }

    public interface IHslViewSiteCli
    {
        void SetFocusView();

        /// <summary>
        /// Item size and screen point are exchanged as boxed ValueType values, so callers must cast
        /// to the concrete struct.
        /// </summary>
        ValueType GetItemSize(int pageIndex);

        ValueType ClientToScreen(ValueType point);

        void UpdateAnimationDlg();

        void CloseLastWorkingPopup();

        IntPtr GetFrameSite();
        IntPtr GetTalretecOleView();

        void ResetTranslateData();
    }

    public interface IHslViewZoomSiteCli
    {
        float GetZoom();
        float GetFitZoom();

        /// <summary>
        /// Zoom is a float factor; GetZoomSize converts a chosen factor into a Size.
        /// </summary>
        void SetRatioZoom(float zoom);

        Size GetZoomSize(float zoom);
    }
}
