// Stand-in for Hnc.Controls.IActor of the outside UI framework, used by Hword: an interface with only the members the callers use.
namespace Hnc.Controls
{
    public interface IActor
    {
        bool Run(global::Hnc.Controls.RunEventArgs args);
    }
}
