// Stand-in for Hnc.Office.Dlg.PrinterListHelper of the outside UI framework, used by Hwp.Dlg: the printer list logic; it lists no printers.
using System;
using Hnc.Controls.Widgets;

namespace Hnc.Office.Dlg
{
    public class PrinterListHelper : IDisposable
    {
        public class PrinterItem
        {
            public event EventHandler StatusChanged;
        }

        public PrinterListHelper(ref List list)
        {
            SelectedPrinter = new PrinterItem();
        }

        public PrinterItem SelectedPrinter { get; private set; }

        public event EventHandler PrintCommand;

        public event System.Windows.RoutedEventHandler PrintSetting { add { m_PrintSettingHandlers = System.Delegate.Combine(m_PrintSettingHandlers, value); } remove { m_PrintSettingHandlers = System.Delegate.Remove(m_PrintSettingHandlers, value); } }
        private System.Delegate m_PrintSettingHandlers;

        public string GetPrinterNameFromSelectedIndex(bool native)
        {
            return null;
        }

        public int GetPrinterType(int index)
        {
            return 0;
        }

        public string GetPrinterStatusMessage(int index)
        {
            return null;
        }

        public void InsertPrinterToTail(string name, HncOfficeModule.PrinterImage imageType)
        {
        }

        public bool IsHaveVirtualPrinter(int index)
        {
            return false;
        }

        public bool OnItemDoubleClick()
        {
            return false;
        }

        public void OnContextMenu()
        {
        }

        public void Dispose()
        {
        }

        public void SetDMDefaultSource(int target, int defaultSource, int old)
        {
        }

        public void GetDefaultSourceParameter(ref int virtualIndex, ref int defaultSource, bool isVirtual, int index)
        {
        }
    }
}
