// Stand-in for Hnc.Frame.IAppCommandManager of the outside UI framework, used by Hword: the program's side of the command table.
namespace Hnc.Frame
{
    public interface IAppCommandManager
    {
        global::Hnc.Controls.Command GetCommand(int actionId);
        bool CheckEnable(global::Hnc.Controls.Command command, int flag, global::Hnc.Controls.Views.FrameWindow currentFrame);
        bool CheckInsertEnabled(string filename);
    }
}
