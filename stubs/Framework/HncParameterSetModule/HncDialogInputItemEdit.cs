// Stand-in for HncParameterSetModule.HncDialogInputItemEdit of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncDialogInputItemEdit
    {
        public const int Value = 1;
    }
}
