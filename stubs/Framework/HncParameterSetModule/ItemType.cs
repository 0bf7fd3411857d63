// Stand-in for HncParameterSetModule.ItemType of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class ItemType
    {
        public const int TYPE_CHAR = 1;
        public const int TYPE_BOOLEAN = 2;
        public const int TYPE_NOTI = 3;
        public const int TYPE_UINT = 4;
    }
}
