// Stand-in for Hnc.Controls.Common of the outside UI framework, used by Hword: widget ids the callers compare with a sender's Id; each id is its own name.
namespace Hnc.Controls
{
    public static class Common
    {
        public const string IDC_General = "IDC_General";
        public const string IDC_PictureTemperature = "IDC_PictureTemperature";
        public const string IDC_PictureRecolor = "IDC_PictureRecolor";
        public const string IDC_Dark = "IDC_Dark";
        public const string IDC_Low = "IDC_Low";
        public const string IDC_Correction = "IDC_Correction";
        public const string IDC_Grayscale = "IDC_Grayscale";
        public const string IDC_BlackOrWhite = "IDC_BlackOrWhite";
        public const string IDC_Sephia = "IDC_Sephia";
        public const string IDC_Bottom = "IDC_Bottom";
        public const string IDC_Left = "IDC_Left";
        public const string IDC_Right = "IDC_Right";
        public const string IDC_Top = "IDC_Top";
    }
}
