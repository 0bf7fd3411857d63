// Stand-in for Hnc.Controls.ParameterValueType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ParameterValueType
    {
        public static int NumAlign { get; set; }
        public static int Number { get; set; }
    }
}
