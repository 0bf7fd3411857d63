// Stand-in for HncParameterSetModule.ItemType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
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
