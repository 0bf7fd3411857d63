// Stand-in for Hnc.Controls.ParameterValueType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ParameterValueType
    {
        public const int NumAlign = 1;
        public const int Number = 2;
        public const int Float = 3;
    }
}
