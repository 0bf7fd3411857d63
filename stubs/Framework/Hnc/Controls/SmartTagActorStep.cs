// Stand-in for Hnc.Controls.SmartTagActorStep of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class SmartTagActorStep
    {
        public object Undo { get; set; }
    }
}
