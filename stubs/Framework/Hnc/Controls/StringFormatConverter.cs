// Stand-in for Hnc.Controls.StringFormatConverter of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class StringFormatConverter
    {
        public static string ToCSharpFormat(string arg0, object[] arg1) { return default(string); }
        public static string ToCSharpFormat(string format, object arg) { return default(string); }
    }
}
