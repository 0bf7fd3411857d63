// Stand-in for Hnc.Controls.LogManager of the outside UI framework, used by Hword: a plain type; it answers that the usability log is enabled, as the product has it (its consent step, dialog and options are there).
namespace Hnc.Controls
{
    public class LogManager
    {
        public bool IsEnableUsabilityLog() { return true; }
        public void SaveExceptionLog(global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e) { }
    }
}
