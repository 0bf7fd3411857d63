using System;
using System.IO;
using System.Xml;
using HncParameterSetModule;
using Hwp.Dlg;

namespace HwpDlgHost
{
    /// <summary>
    /// Does what the native host does: builds the dialog framework, the control engine and the
    /// XControl dialog manager with the dialog's id table registered, then opens a dialog by name.
    /// An "@" name goes straight to HwpDlgFactory, which finds the dialog class by name in Hwp.Dlg.
    /// Runs on Windows (WPF).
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
            var manager = new HwpDialogModule.HwpXControlManager();
            manager.AddDialogIdTable(name, ReadIdTable(new HwpDlgFactory(engine).Create(name)));
            HwpControlEngine.CreateXDialogManager(manager, engine);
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

        /// <summary>
        /// The dialog's id table as the native side registers it: the ids its layout lists, in
        /// layout order, numbered from 1; empty when the dialog or its layout is not there.
        /// </summary>
        static XControl.DialogIDTable ReadIdTable(Hnc.Office.Dlg.ParameterSetDlg dlg)
        {
            var table = new XControl.DialogIDTable();
            if (dlg == null || string.IsNullOrEmpty(dlg.UxXmlPath))
                return table;
            // Where the dialog's layout loader reads it: ux/ beside the assembly of the dialog's type.
            string path = Path.Combine(Path.GetDirectoryName(dlg.GetType().Assembly.Location), "ux", dlg.UxXmlPath);
            if (!File.Exists(path))
                return table;
            var layout = new XmlDocument();
            layout.Load(path);
            uint numericID = 0;
            foreach (XmlElement view in layout.SelectNodes("//*[@id]"))
                table.Add(new XControl.DialogID(view.GetAttribute("id"), ++numericID));
            return table;
        }
    }
}
