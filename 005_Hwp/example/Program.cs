using System;
using HncParameterSetModule;
using Hwp.Dlg;

namespace HwpDlgHost
{
    /// <summary>
    /// Does what the native host does: builds the dialog framework, the control engine and the
    /// XControl dialog manager, then opens a dialog by name. An "@" name goes straight to
    /// HwpDlgFactory, which finds the dialog class by name in Hwp.Dlg. Runs on Windows (WPF).
    /// Usage: HwpDlgHost [DialogName]   (default SentenceDecorateDlg)
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "SentenceDecorateDlg";

            var application = new System.Windows.Application();
            var framework = new HwpDlgOfficeFramework();
            var engine = new HwpControlEngine(framework);
            HwpControlEngine.CreateXDialogManager(engine);
            try
            {
                var set = new HncParameterSet(0);
                bool confirmed = framework.ShowModal("@" + name, ref set, IntPtr.Zero, null);
                Console.WriteLine("{0}: {1}", name, confirmed ? "confirmed" : "closed or not found");
                return confirmed ? 0 : 1;
            }
            finally
            {
                HwpControlEngine.ReleaseXDialogManager();
            }
        }
    }
}
