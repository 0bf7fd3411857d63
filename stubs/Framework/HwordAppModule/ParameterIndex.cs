// Stand-in for HwordAppModule.ParameterIndex of the native engine wrapper, used by Hword: constants the callers name.
namespace HwordAppModule
{
    public static class ParameterIndex
    {
        public const int cmd_nullParameterIndex = 1;
    }
}
