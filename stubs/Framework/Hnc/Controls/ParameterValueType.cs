// Stand-in for Hnc.Controls.ParameterValueType of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class ParameterValueType
    {
        public const int NumAlign = 1;
        public const int Number = 2;
        public const int Float = 3;
    }
}
