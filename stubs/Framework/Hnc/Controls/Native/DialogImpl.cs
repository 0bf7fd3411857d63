// Stand-in for Hnc.Controls.Native.DialogImpl of the outside UI framework, used by Hword: the window of a framework dialog; it derives from System.Windows.Window because callers find it among the application's windows. Keeps what is set on it.
namespace Hnc.Controls.Native
{
    public class DialogImpl : global::System.Windows.Window
    {
        public string DialogID { get; set; }
    }
}
