// Stand-in for HncServiceModule.HncService of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncServiceModule
{
    public class HncService
    {
        public static global::HncServiceModule.SITE_ITEM SITE_ITEM { get; set; }
    }
}
