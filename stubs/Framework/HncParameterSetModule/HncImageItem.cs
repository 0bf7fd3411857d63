// Stand-in for HncParameterSetModule.HncImageItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncImageItem
    {
        public const int HEIGHT = 1;
        public const int WIDTH = 2;
        public const int FILENAME = 3;
    }
}
