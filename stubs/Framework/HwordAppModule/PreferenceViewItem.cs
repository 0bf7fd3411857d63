// Stand-in for HwordAppModule.PreferenceViewItem of the native engine wrapper, used by Hword: constants the callers name.
namespace HwordAppModule
{
    public class PreferenceViewItem
    {
        public const int ZOOMRATIO_FLAG = 1;
        public const int ZOOM_RATIO = 2;
        public const int ZOOM_TYPE = 3;
    }
}
