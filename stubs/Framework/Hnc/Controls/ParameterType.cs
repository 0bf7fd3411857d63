// Stand-in for Hnc.Controls.ParameterType of the outside UI framework: an enum of the values the callers name.
namespace Hnc.Controls
{
    public enum ParameterType
    {
        CHARSET_UIVALUE,
        CHARSET_FVALUE,
        CHARSET_IVALUE,
    }
}
