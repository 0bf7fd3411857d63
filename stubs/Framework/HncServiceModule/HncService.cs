// Stand-in for HncServiceModule.HncService of the native engine wrapper, used by Hword: a holder of its nested id enums.
namespace HncServiceModule
{
    public class HncService
    {
        public enum SITE_ITEM : uint
        {
            SI_WP_VIEWMODE,
        }
    }
}
