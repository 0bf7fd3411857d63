// Stand-in for HncParameterSetModule.Find_Replace_Mode of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class Find_Replace_Mode
    {
        public const int IsSimilarCharacters = 1;
        public const int IsCharacterWidth = 2;
        public const int IsSpecialCharacters = 3;
        public const int IsMedicalUnits = 4;
        public const int IsSearchAll = 5;
        public const int BringKoreanSearchList = 6;
        public const int BringChSearchList = 7;
        public const int BringMedicalSearchList = 8;
        public const int Direction = 9;
        public const int WholeWordOnly = 10;
        public const int MatchCase = 11;
        public const int Replace = 12;
        public const int Find = 13;
        public const int Mode = 14;
    }
}
