// Stand-in for Hnc.Controls.OfficeBarContentType of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class OfficeBarContentType
    {
        public const uint StyleModify = 1u;
        public const uint StyleAdd = 2u;
    }
}
