// Stand-in for HncServiceModule.SITE_ITEM of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncServiceModule
{
    public class SITE_ITEM
    {
        public uint SI_WP_VIEWMODE { get; set; }
    }
}
