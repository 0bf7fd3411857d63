// Stand-in for HwordAppModule.ParameterObjectType of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum ParameterObjectType
    {
        Parameter_Object_Line,
        Parameter_Object_ShapePr,
        Parameter_Object_Brush,
        Parameter_Object_PatternFill,
    }
}
