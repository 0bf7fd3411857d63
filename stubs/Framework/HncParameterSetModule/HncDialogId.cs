// Stand-in for HncParameterSetModule.HncDialogId of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncDialogId
    {
        public const int INSERT_PICTURE_FROM_FILE = 0xD402;
    }
}
