// Stand-in for HncParameterSetModule.WrdHelper of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class WrdHelper
    {
        public static global::HncParameterSetModule.SListEnum SListEnum { get; set; }
    }
}
