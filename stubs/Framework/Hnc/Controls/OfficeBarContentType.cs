// Stand-in for Hnc.Controls.OfficeBarContentType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class OfficeBarContentType
    {
        public const uint StyleModify = 1u;
        public const uint StyleAdd = 2u;
    }
}
