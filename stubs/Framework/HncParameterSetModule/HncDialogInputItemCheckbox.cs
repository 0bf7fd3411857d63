// Stand-in for HncParameterSetModule.HncDialogInputItemCheckbox of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncDialogInputItemCheckbox
    {
        public const int Value = 1;
    }
}
