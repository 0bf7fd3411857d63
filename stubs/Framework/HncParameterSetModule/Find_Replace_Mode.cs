// Stand-in for HncParameterSetModule.Find_Replace_Mode of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class Find_Replace_Mode
    {
        public static int IsSimilarCharacters { get; set; }
        public static int IsCharacterWidth { get; set; }
        public static int IsSpecialCharacters { get; set; }
        public static int IsMedicalUnits { get; set; }
        public static int IsSearchAll { get; set; }
        public static int BringKoreanSearchList { get; set; }
        public static int BringChSearchList { get; set; }
        public static int BringMedicalSearchList { get; set; }
        public static int Direction { get; set; }
        public static int WholeWordOnly { get; set; }
        public static int MatchCase { get; set; }
        public static int Replace { get; set; }
        public static int Find { get; set; }
        public static int Mode { get; set; }
    }
}
