// Stand-in for Hnc.Frame.UxXml.AttributeName of the outside UI framework: the attribute names of UX XML nodes.
namespace Hnc.Frame.UxXml
{
    public class AttributeName
    {
        public const string HasBorder = "HasBorder";
    }
}
