// Stand-in for HwordAppModule.ParameterType of the native engine wrapper, used by Hword: the kinds of parameter items and sets (values are free: the callers only cast them).
namespace HwordAppModule
{
    /// <summary>
    /// Values count up from 0 in order, except that NullType restarts at 0. So NullType equals
    /// CHARSET_UIVALUE, and CUR_PARAM_IN_EDIT through Parameter_Object_Brush equal CHARSET_FVALUE
    /// through Int (1 to 11). Such pairs compare equal, cannot both be case labels in one switch,
    /// and ToString names only one of them. Parameter_Object_PatternFill is 12, and each later name
    /// is one more.
    /// </summary>
    public enum ParameterType
    {
        CHARSET_UIVALUE,
        CHARSET_FVALUE,
        CHARSET_IVALUE,
        Enum,
        Integer,
        UnsignedInteger,
        Short,
        Logical,
        COLORS,
        Theme,
        Longiture,
        Int,
        NullType = 0,        CUR_PARAM_IN_EDIT,        ColorScheme,        Item,        ObjectFigure,        OutlineColor,        OutlineDashStyle,        OutlineLineWidth,        PICTURE_PARAMETER_SET,        PT_CURRENT,        Parameter_Gradient,        Parameter_Object_Brush,        Parameter_Object_PatternFill,        Parameter_Object_Pen,        ShapeColor,        WorkSpaceTaskPane    ,        CHART,        COMMERCE_ITEMPROPERTY,        Chart,        ChartAttribute,        ChartLine,        DRAW,        DocumentColor,        DrawObject,        GRADATION_COLORPICKER,        GraphChart,        GraphChartBrush,        GraphChartShapeShadow,        GraphLine,        GraphLineShadow,        GraphNodes,        HP_ParameterExistence,        HWPFRAME_PARAMETERTYPE_HEADER_LOWER_FILL,        HWPFRAME_PARAMETERTYPE_MATH_FILL_BACKGROUND_COLOR,        HWPFRAME_PARAMETERTYPE_SHAPE,        HWPFRAME_PARAMETERTYPE_SHAPE_GLOW_COLOR,        HWPFRAME_PARAMETERTYPE_SHAPE_SHADOW,        HWPFRAME_PARAMETERTYPE_TEXT_FILL,        HWPFRAME_PARAMETERTYPE_TEXT_GLOW,        HWPFRAME_PARAMETERTYPE_TEXT_GLOW_COLOR,        HWPFRAME_PARAMETERTYPE_TEXT_OUTLINE,        HWPFRAME_PARAMETERTYPE_TEXT_OUTLINE_EFFECT,        HWPFRAME_PARAMETERTYPE_TEXT_REFLECTION,        HWPFRAME_PARAMETERTYPE_TEXT_SHADOW,        HWPFRAME_PARAMETERTYPE_TEXT_SHADOW_COLOR,        HWPFRAME_PARAMETERTYPE_THEME_CURRENT_COLORSCHEME,        INVALID_INDEX,        LINE_GRADATION_COLORPICKER,        PARAMETERTYPE_SHAPE,        PARA_TYPE_SELECT_RET,        PT_Word,        PrtType_ChartFillStyle,        PrtType_ChartGradientFillStyle,        PrtType_ChartTranslucent,        PrtType_FillStyle,        Shape,        ShapeDlg,        TYPE_COLOR_SCHEME,        TYPE_OBJECT_SETTING_OBJECT2,        TYPE_STYLE_TEXT_OUTLINE,        TempleteFill,        Text,        ThemeColorScheme,        Ti_ChartSeriesParameterSet,        Ti_ShapePenWidthParameterSet,        Ti_ShapeTabParameterSet,        Underline,        pmt3DPenParameterSet,        pmt3DSurfaceParameterSet,        pmtChart3dSettingParameter,        pmtDrawParameterSet,        pmtOutLine,        pmtSchemeColor,        FontGlow,        ParameterType_ChartPoint,        ParameterType_XYZLAxis,        ParameterType_Marker,        ParameterType_Null,        SetTrendline,        SetErrorBar,        CHART_LABLE_SET,        chartLegendParam,        ParameterType_Effect,        ParameterType_ChartSeries,        ParameterType_Chart,        chartAxisInfo,        chartDateAxisInfo,        PARAMSET_AXIS_DATE_UNIT,        PARAMETER_SET_CHART_AXIS_CROSS_DATE,        PARAMETER_SET_CHART_SERIES_MARKER,        PARAMSET_AXIS,        Picture,        ShapeBorderLine,        TYPE_STYLE_TEXT_UNDERLINE,        PARAMETER_SET_CHART_AXIS,        PARAMETER_SET_CHART_AXIS_CROSS,        PARAMSET_AXIS_LINE,        ePARAMETER_BORDER_COLOR,        ePARAMETER_FILL_COLOR,        hwdParameterColleagueFormat,        hwdParameterPageBackground,        ePARAMETER_COLOR_SCHEME,        hwdParameterPageBackground1,        hwdParameterPageBackground2,        hwdParameterPageBackground3,        PARAMSET_AXIS_TICK,        PRM_TABLE_BORDERCOLOR,        CHART_DIALOG}
}
