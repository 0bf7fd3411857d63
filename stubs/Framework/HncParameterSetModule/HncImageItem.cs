// Stand-in for HncParameterSetModule.HncImageItem of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncImageItem
    {
        public const int HEIGHT = 1;
        public const int WIDTH = 2;
        public const int FILENAME = 3;
    }
}
