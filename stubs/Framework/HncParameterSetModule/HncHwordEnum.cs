// Stand-in for HncParameterSetModule.HncHwordEnum of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncHwordEnum
    {
        public static int A_IE_PasteSpecialDialog { get; set; }
        public static int A_StringReplaceAll { get; set; }
        public static int A_StringReplace { get; set; }
        public static int A_StringSearch { get; set; }
        public static int HieroOutCv_CharNot { get; set; }
        public static int AllReplMode { get; set; }
        public static int AllRepl_Append_Yes { get; set; }
        public static int AllRepl { get; set; }
        public static uint BA { get; set; }
        public static int SET_COUNT_ConvertKor { get; set; }
    }
}
