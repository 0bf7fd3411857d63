// Stand-in for HwordAppModule.ParameterIndex of the native engine wrapper, used by Hword: a plain type that returns neutral values.
namespace HwordAppModule
{
    public static class ParameterIndex
    {
        public const int cmd_nullParameterIndex = 1;
    }
}
