// Stand-in for HwordAppModule.PreferenceViewItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class PreferenceViewItem
    {
        public static int ZOOMRATIO_FLAG { get; set; }
        public static int ZOOM_RATIO { get; set; }
        public static int ZOOM_TYPE { get; set; }
    }
}
