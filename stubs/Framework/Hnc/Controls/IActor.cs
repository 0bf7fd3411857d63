// Stand-in for Hnc.Controls.IActor of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public interface IActor
    {
        bool Run(global::Hnc.Controls.RunEventArgs args);
    }
}
