// Stand-in for HwordAppModule.HozoDefine of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public static class HozoDefine
    {
        public enum ParameterSetId
        {
            SET_ID_SHAPE_PROPERTY,
        }
    }
}
