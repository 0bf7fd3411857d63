// Stand-in for Hnc.Controls.CommCtrlManager of the outside UI framework, used by Hword: the manager of the cloud
// communication in progress. Plain: nothing is ever communicating.
namespace Hnc.Controls
{
    public class CommCtrlManager
    {
        public static CommCtrlManager Instance { get; } = new CommCtrlManager();
        public bool IsCommunicating() { return false; }
        public void MsgCommunicatingNetfficeLogin() { }
    }
}
