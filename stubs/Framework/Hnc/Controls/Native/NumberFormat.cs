// Stand-in for Hnc.Controls.Native.NumberFormat of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Native
{
    public class NumberFormat
    {
        public const int eHangulKorean = 1;
        public const int eCircleOpenHanja = 2;
        public const int eCircleOpenKorean = 3;
        public const int eCircleFilledHanja = 4;
        public const int eCircleFilledKorean = 5;
        public const int eChosunKoreanNumber = 6;
        public const int eNumber = 7;
        public const int eRomanSmall = 8;
        public const int eRomanCapital = 9;
        public const int eEnglishSmall = 10;
        public const int eEnglishCapital = 11;
        public const int eIpgwalpaKorean = 12;
        public const int eGanadaKorean = 13;
        public const int eGaljaKorean = 14;
        public const int eNone = 15;
        public const int eBullet = 16;
    }
}
