// Stand-in for Hnc.Controls.UndoRedo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class UndoRedo
    {
        public int SelectedIndex { get; set; }
    }
}
