// Stand-in for Hnc.Controls.ParmSplitRule of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public static class ParmSplitRule
    {
        public const int CUSTOM = 1;
        public const int VALUE = 2;
        public const int PERCENT = 3;
        public const int AUTO = 4;
        public const int POSITION = 5;
    }
}
