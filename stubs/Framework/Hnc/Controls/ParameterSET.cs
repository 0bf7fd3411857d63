// Stand-in for Hnc.Controls.ParameterSET of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ParameterSET
    {
        public const uint kSetZoom = 1u;
    }
}
