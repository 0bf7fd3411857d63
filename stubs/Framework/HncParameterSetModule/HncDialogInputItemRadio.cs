// Stand-in for HncParameterSetModule.HncDialogInputItemRadio of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncDialogInputItemRadio
    {
        public const int Value = 1;
    }
}
