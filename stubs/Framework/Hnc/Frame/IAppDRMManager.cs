// Stand-in for Hnc.Frame.IAppDRMManager of the outside UI framework, used by Hword: the program's check whether a command may run.
namespace Hnc.Frame
{
    public interface IAppDRMManager
    {
        bool CheckExecute(global::Hnc.Controls.Command command, global::Hnc.Controls.Views.FrameWindow currentFrame);
    }
}
