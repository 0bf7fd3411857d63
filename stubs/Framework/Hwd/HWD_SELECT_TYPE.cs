// Stand-in for Hwd.HWD_SELECT_TYPE of the native engine wrapper: the selection kinds the engine reports.
namespace Hwd
{
    public enum HWD_SELECT_TYPE
    {
        HWD_SELECT_TYPE_GSO,
    }
}
