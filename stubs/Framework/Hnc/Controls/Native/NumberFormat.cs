// Stand-in for Hnc.Controls.Native.NumberFormat of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class NumberFormat
    {
        public static int eHangulKorean { get; set; }
        public static int eCircleOpenHanja { get; set; }
        public static int eCircleOpenKorean { get; set; }
        public static int eCircleFilledHanja { get; set; }
        public static int eCircleFilledKorean { get; set; }
        public static int eChosunKoreanNumber { get; set; }
        public static int eNumber { get; set; }
        public static int eRomanSmall { get; set; }
        public static int eRomanCapital { get; set; }
        public static int eEnglishSmall { get; set; }
        public static int eEnglishCapital { get; set; }
        public static int eIpgwalpaKorean { get; set; }
        public static int eGanadaKorean { get; set; }
        public static int eGaljaKorean { get; set; }
        public static int eNone { get; set; }
        public static int eBullet { get; set; }
    }
}
