// Stand-in for HncParameterSetModule.HncSetId of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncSetId
    {
        public static int SET_IMAGE { get; set; }
        public static int SET_CONTENTCONROL { get; set; }
        public static int SET_DIALOG_INPUT { get; set; }
        public static int SET_TEXTTOTABLE_DLG { get; set; }
    }
}
