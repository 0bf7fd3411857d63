// Stand-in for Hnc.Frame.UxXml.AttributeName of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Frame.UxXml
{
    public class AttributeName
    {
        public static int HasBorder { get; set; }
    }
}
