// Stand-in for HncParameterSetModule.HncDialogInputItemCheckbox of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncDialogInputItemCheckbox
    {
        public const int Value = 1;
    }
}
