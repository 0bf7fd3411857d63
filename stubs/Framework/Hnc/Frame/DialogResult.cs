// Stand-in for Hnc.Frame.DialogResult of the outside UI framework, used by Hword: the answers of a message box (system ID values).
namespace Hnc.Frame
{
    public enum DialogResult
    {
        OK = 1,
        CANCEL = 2,
        YES = 6,
        NO = 7
    }
}
