// Stand-in for HncParameterSetModule.HncDialogInputItemEdit of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncDialogInputItemEdit
    {
        public const int Value = 1;
    }
}
