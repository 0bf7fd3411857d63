// Stand-in for Hnc.Controls.SelectedData of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class SelectedData
    {
        public string PathName { get; set; }
        public bool IsNetffice { get; set; }
    }
}
