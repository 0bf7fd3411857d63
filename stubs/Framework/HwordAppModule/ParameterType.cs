// Stand-in for HwordAppModule.ParameterType of the native engine wrapper: the kinds of parameter items and sets (values are free: the callers only cast them).
namespace HwordAppModule
{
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
        NullType = 0,        CUR_PARAM_IN_EDIT,        ColorScheme,        Item,        ObjectFigure,        OutlineColor,        OutlineDashStyle,        OutlineLineWidth,        PICTURE_PARAMETER_SET,        PT_CURRENT,        Parameter_Gradient,        Parameter_Object_Brush,        Parameter_Object_PatternFill,        Parameter_Object_Pen,        ShapeColor,        WorkSpaceTaskPane    }
}
