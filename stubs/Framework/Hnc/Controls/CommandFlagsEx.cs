// Stand-in for Hnc.Controls.CommandFlagsEx of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class CommandFlagsEx
    {
        public const uint HWPMARKER_IGNORE_OLE_SERVER_MODE = 0x400u;
        public const uint HWPDOCUMENT_ENABLE_COUNTER_DRM_ONLY_ON_PRINTSET = 0x200u;
        public const uint HWPDOCUMENT_ENABLE_COUNTER_DRM = 0x100u;
        public const uint HWPDOCUMENT_IGNORE_EDIT_AUTHORITY = 0x20u;
        public const uint HWPMARKER_ENABLE_IN_MANAGEMENT_RESTRICTION_MODE = 0x8u;
        public const uint HWPDOCUMENT_IGNORE_LICENSE_EXPRIED = 0x4u;
        public const uint HWPMARKER_ALWAYS_ENABLE = 0x80u;
    }
}
