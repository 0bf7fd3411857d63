// Stand-in for HwordAppModule.HwordMarker of the native engine wrapper, used by Hword: the split-cell error codes that HwordMarkerProxy.CanSplitCell answers (free values; 0 is no error).
namespace HwordAppModule
{
    public class HwordMarker
    {
        public const int SPLITCELL_ERROR_DIVIDE_COL_VS_ROW = 1;
        public const int SPLITCELL_ERROR_SEPERATE_COL_EQUAL = 2;
        public const int SPLITCELL_ERROR_SEPERATE_ROW_EQUAL = 3;
        public const int SPLITCELL_ERROR_SEPERATE_COL_DIVISOR = 4;
        public const int SPLITCELL_ERROR_SEPERATE_ROW_DIVISOR = 5;
    }
}
