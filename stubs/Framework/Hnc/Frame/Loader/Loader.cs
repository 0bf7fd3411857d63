// Stand-in for Hnc.Frame.Loader.Loader of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Frame.Loader
{
    public class Loader
    {
        public static bool? ConvertNullableBool(global::System.Xml.XmlAttribute arg0) { return default(bool?); }
    }
}
