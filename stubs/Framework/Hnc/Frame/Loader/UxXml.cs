// Stand-in for Hnc.Frame.Loader.UxXml of the outside UI framework, used by Hword: the names used in UX XML files.
namespace Hnc.Frame.Loader
{
    public static class UxXml
    {
        public static class AttributeName
        {
            public const string HasBorder = "HasBorder";
        }
    }
}
