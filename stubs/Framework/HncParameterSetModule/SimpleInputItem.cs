// Stand-in for HncParameterSetModule.SimpleInputItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class SimpleInputItem
    {
        public static int RADIO { get; set; }
        public static int TEXT { get; set; }
    }
}
