// Stand-in for HncParameterSetModule.ItemType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class ItemType
    {
        public static int TYPE_CHAR { get; set; }
        public static int TYPE_BOOLEAN { get; set; }
        public static int TYPE_NOTI { get; set; }
        public static int TYPE_UINT { get; set; }
    }
}
