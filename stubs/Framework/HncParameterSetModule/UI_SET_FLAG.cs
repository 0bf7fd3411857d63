// Stand-in for HncParameterSetModule.UI_SET_FLAG of the outside UI framework, used by Hword: flags telling how an item set by a dialog is applied (free values).
namespace HncParameterSetModule
{
    public static class UI_SET_FLAG
    {
        public const int UI_SET_ALL = 0;
        public const int UI_SET_OUTPUT_VAL = 1;
    }
}
