// Stand-in for Hnc.Controls.LogManager of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class LogManager
    {
        public bool IsEnableUsabilityLog() { return default(bool); }
        public void SaveExceptionLog(global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e) { }
    }
}
