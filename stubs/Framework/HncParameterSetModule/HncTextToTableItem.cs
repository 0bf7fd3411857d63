// Stand-in for HncParameterSetModule.HncTextToTableItem of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncTextToTableItem
    {
        public const int TEXT_TO_TABLE_SEPARETOR = 1;
        public const int TEXT_TO_TABLE_COLUMN_WIDTH_TYPE = 2;
        public const int TEXT_TO_TABLE_COLUMN_WIDTH_VALUE = 3;
        public const int TEXT_TO_TABLE_COLUMN = 4;
        public const int TEXT_TO_TABLE_ORDER = 5;
    }
}
