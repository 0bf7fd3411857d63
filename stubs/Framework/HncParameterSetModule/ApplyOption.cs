// Stand-in for HncParameterSetModule.ApplyOption of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class ApplyOption
    {
        public static int Manual { get; set; }
    }
}
