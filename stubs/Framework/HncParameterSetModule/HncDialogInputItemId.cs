// Stand-in for HncParameterSetModule.HncDialogInputItemId of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncDialogInputItemId
    {
        public const int SYMBOLBOOKMARK = 1;
    }
}
