// Stand-in for HncParameterSetModule.HncDialogInputItemId of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncDialogInputItemId
    {
        public const int SYMBOLBOOKMARK = 1;
    }
}
