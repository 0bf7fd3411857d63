// Stand-in for Hnc.Office.Dlg.PrintDlg_HWord of the outside UI framework, used by Hword: the print dialog that the Hword command table names (PrintDlg) and no class of the program holds; a plain dialog found by DlgFactory.
// Its views are a range edit and an ExecutePreview button: OK raises CheckPrintRange with the range text and the dialog stays open when the result is false; the button raises ExecutePreview.
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hnc.Office.Dlg
{
    public class PrintDlg_HWord : ParameterSetDlg
    {
        private readonly Edit m_Range;

        // Handlers are kept as a Delegate so that the dialog loads where WPF does not.
        private Delegate m_ExecutePreviewHandlers;

        public PrintDlg_HWord(Engine engine) : base(engine, null)
        {
            m_Range = new Edit(engine) { Id = "PrintRange" };
            Children.Add(m_Range);
            AddEventButton("ExecutePreview", () => m_ExecutePreviewHandlers);
        }

        public event EventHandler<CheckPrintRangeEventArgs> CheckPrintRange;

        public event System.Windows.RoutedEventHandler ExecutePreview
        {
            add { m_ExecutePreviewHandlers = Delegate.Combine(m_ExecutePreviewHandlers, value); }
            remove { m_ExecutePreviewHandlers = Delegate.Remove(m_ExecutePreviewHandlers, value); }
        }

        protected override void OnOK()
        {
            CheckPrintRangeEventArgs args = new CheckPrintRangeEventArgs { rangeText = m_Range.Text, result = true };
            CheckPrintRange?.Invoke(this, args);
            if (args.result)
                base.OnOK();
        }

        public class CheckPrintRangeEventArgs : global::System.EventArgs
        {
            public string rangeText;
            public bool result;
        }
    }
}
