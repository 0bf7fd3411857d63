// Stand-in for HncParameterSetModule.HncDialogId of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncDialogId
    {
        public const int INSERT_PICTURE_FROM_FILE = 0xD402;
    }
}
