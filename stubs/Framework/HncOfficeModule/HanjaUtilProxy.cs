// Stand-in for HncOfficeModule.HanjaUtilProxy of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class HanjaUtilProxy
    {
        public static string[] ConvertHanjaToHangul(string str) { return default(string[]); }
    }
}
