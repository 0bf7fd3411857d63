// Stand-in for Hnc.Controls.Native.DialogImpl of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class DialogImpl : global::System.Windows.Window
    {
        public string DialogID { get; set; }
        public bool IsActive { get; set; }
    }
}
