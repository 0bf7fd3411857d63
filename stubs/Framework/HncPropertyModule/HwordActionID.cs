// Stand-in for HncPropertyModule.HwordActionID of the native engine wrapper, used by Hword: action ids the callers name; the numbers are free (no caller compares them with a literal).
namespace HncPropertyModule
{
    public static class HwordActionID
    {
        public const int IDA_FMT_AUTO_SHAPE_INLINE_SH_LO = 1000;
        public const int IDA_OBJDLG_INSERT_SHAPE = 2;
        public const int IDA_WORKSPACE_CHECK_AUTHOR = 3;
    }
}
