// Stand-in for HncOfficeModule.PathUtil of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class PathUtil
    {
        public static string PathToAbsolute(string arg0) { return default(string); }
    }
}
