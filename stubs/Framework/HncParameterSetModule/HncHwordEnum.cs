// Stand-in for HncParameterSetModule.HncHwordEnum of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncHwordEnum
    {
        public const int A_IE_PasteSpecialDialog = 11;
        public const int A_StringReplaceAll = 2;
        public const int A_StringReplace = 3;
        public const int A_StringSearch = 4;
        public const int HieroOutCv_CharNot = 5;
        public const int AllReplMode = 6;
        public const int AllRepl_Append_Yes = 1;
        public const int AllRepl = 8;
        public const uint BA = 9u;
        public const int SET_COUNT_ConvertKor = 10;
    }
}
