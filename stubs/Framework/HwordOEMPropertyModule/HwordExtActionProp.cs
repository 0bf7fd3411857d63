// Stand-in for HwordOEMPropertyModule.HwordExtActionProp of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordOEMPropertyModule
{
    public static class HwordExtActionProp
    {
        public const int HEXTCMDID_SET_FILL_WORKSPACE_PATTERN = 1;
        public const int HEXTCMDID_SET_FILL_WORKSPACE_GRADIENT = 2;
    }
}
