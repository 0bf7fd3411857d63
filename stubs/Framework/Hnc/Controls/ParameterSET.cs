// Stand-in for Hnc.Controls.ParameterSET of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class ParameterSET
    {
        public const uint kSetZoom = 1u;
    }
}
