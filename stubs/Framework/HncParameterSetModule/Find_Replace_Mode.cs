// Stand-in for HncParameterSetModule.Find_Replace_Mode of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class Find_Replace_Mode
    {
        public const int IsSimilarCharacters = 24;
        public const int IsCharacterWidth = 23;
        public const int IsSpecialCharacters = 22;
        public const int IsMedicalUnits = 21;
        public const int IsSearchAll = 17;
        public const int BringKoreanSearchList = 20;
        public const int BringChSearchList = 19;
        public const int BringMedicalSearchList = 18;
        public const int Direction = 2;
        public const int WholeWordOnly = 16;
        public const int MatchCase = 15;
        public const int Replace = 1;
        public const int Find = 0;
        public const int Mode = 6;
    }
}
