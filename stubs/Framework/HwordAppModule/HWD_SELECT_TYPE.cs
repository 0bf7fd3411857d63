// Stand-in for HwordAppModule.HWD_SELECT_TYPE of the native engine wrapper, used by Hword: the selection kinds the engine reports.
namespace HwordAppModule
{
    public enum HWD_SELECT_TYPE
    {
        HWD_SELECT_TYPE_GSO,
    }
}
