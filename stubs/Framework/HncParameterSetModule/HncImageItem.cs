// Stand-in for HncParameterSetModule.HncImageItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncImageItem
    {
        public static int HEIGHT { get; set; }
        public static int WIDTH { get; set; }
        public static int FILENAME { get; set; }
    }
}
