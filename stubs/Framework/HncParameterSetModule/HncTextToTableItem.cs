// Stand-in for HncParameterSetModule.HncTextToTableItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncTextToTableItem
    {
        public static int TEXT_TO_TABLE_SEPARETOR { get; set; }
        public static int TEXT_TO_TABLE_COLUMN_WIDTH_TYPE { get; set; }
        public static int TEXT_TO_TABLE_COLUMN_WIDTH_VALUE { get; set; }
        public static int TEXT_TO_TABLE_COLUMN { get; set; }
        public static int TEXT_TO_TABLE_ORDER { get; set; }
    }
}
