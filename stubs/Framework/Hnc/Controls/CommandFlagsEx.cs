// Stand-in for Hnc.Controls.CommandFlagsEx of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class CommandFlagsEx
    {
        public static uint HWPMARKER_IGNORE_OLE_SERVER_MODE { get; set; }
        public static uint HWPDOCUMENT_ENABLE_COUNTER_DRM_ONLY_ON_PRINTSET { get; set; }
        public static uint HWPDOCUMENT_ENABLE_COUNTER_DRM { get; set; }
        public static uint HWPDOCUMENT_IGNORE_EDIT_AUTHORITY { get; set; }
        public static uint HWPMARKER_ENABLE_IN_MANAGEMENT_RESTRICTION_MODE { get; set; }
        public static uint HWPDOCUMENT_IGNORE_LICENSE_EXPRIED { get; set; }
        public static uint HWPMARKER_ALWAYS_ENABLE { get; set; }
    }
}
