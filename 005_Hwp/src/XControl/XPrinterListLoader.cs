/*
 * Supplies a printer list control for "XPrinterList" elements. The loader only checks the element
 * name and creates the list. The list passes nearly all printer work to a PrinterListHelper built
 * over itself. Init must run before the other methods, since it creates the helper and stores the
 * dialog implementation. The helper's print, setting and status events, and any double-click the
 * helper does not handle, become named calls on that implementation.
 */
using System.Collections.Generic;
using System.Xml;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Frame.UxXml;

using XControlDialogImpl = global::XControl.XControlDialogImpl;

namespace Hwp.XControl
{
    public class XPrinterListLoader : ListLoader
    {
        public XPrinterListLoader(FrameEngine frameEngine) : 
            base(frameEngine)
        {
        }

        protected override List Create(DataSource ds)
        {
            XPrinterList impl = new XPrinterList(FrameEngine.ControlEngine, ds);
            return impl;
        }

        /// <summary>
        /// Only the element name is checked; a null node or any other name is rejected.
        /// </summary>
        protected override bool CheckXmlValidatation(XmlNode node)
        {
            if (node == null || "XPrinterList" != node.Name)
                return false;

            return true;
        }
    }

    public sealed class XPrinterList : List
    {
        XControlDialogImpl m_XControlImpl;
        Hnc.Office.Dlg.PrinterListHelper m_PrinterListHelper;

        public XPrinterList(Hnc.Controls.Engine Engine, DataSource source = null) : base(Engine, source)
        {
        }

        public void Init(XControlDialogImpl impl)
        {
            // The helper takes the list by ref, and this cannot be passed by ref, so a local copy
            // of the reference is passed.
            List csLIST = this;

	        csLIST.ItemDoubleClick += OnItemDoubleClick;
            m_PrinterListHelper = new Hnc.Office.Dlg.PrinterListHelper(ref csLIST);
	        m_PrinterListHelper.PrintCommand += OnPrint;
	        m_PrinterListHelper.PrintSetting += OnPrinterSetting;
	        m_PrinterListHelper.SelectedPrinter.StatusChanged += OnPrinterStatusChanged;

	        m_XControlImpl = impl;
            ExecuteContextMenu += OnPopupContextMenu;
        }

        /// <summary>
        /// Dispose also works when Init never ran: the helper block is skipped, and removing
        /// handlers that were never added has no effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            List csLIST = this;
            csLIST.ItemDoubleClick -= OnItemDoubleClick; 
            ExecuteContextMenu -= OnPopupContextMenu;

	        if(m_PrinterListHelper != null) 
	        {
		        m_PrinterListHelper.PrintCommand -= OnPrint;
		        m_PrinterListHelper.PrintSetting -= OnPrinterSetting;
		        m_PrinterListHelper.SelectedPrinter.StatusChanged -= OnPrinterStatusChanged;
                m_PrinterListHelper.Dispose();
                m_PrinterListHelper = null;
	        }

            base.Dispose(disposing);
        }

	    /// <summary>
	    /// This and the following accessors forward directly to the helper and therefore require
	    /// Init to have run.
	    /// </summary>
	    public string GetNativePrinterName()
        {
            return m_PrinterListHelper.GetPrinterNameFromSelectedIndex(true);
        }

	    public int GetPrinterType(int index)
        {           
            return (int)m_PrinterListHelper.GetPrinterType(index);
        }
        
	    public string GetPrinterStatusMessage(int index)
        {
            return m_PrinterListHelper.GetPrinterStatusMessage(index);
        }

	    public void InsertPrinterToTail(string name, int imageType)
        {
            // imageType is cast to the helper's PrinterImage enumeration without any range check.
            m_PrinterListHelper.InsertPrinterToTail(name, (HncOfficeModule.PrinterImage)imageType);
        }
        
	    public void SetDMDefaultSource(int target, int defaultSource, int old)
        {
            m_PrinterListHelper.SetDMDefaultSource(target, defaultSource, old);
        }
        	
        public void GetDefaultSourceParameter(ref int virtualIndex, ref int defaultSource, bool isVirtual, int index)
        {
            m_PrinterListHelper.GetDefaultSourceParameter(ref virtualIndex, ref defaultSource, isVirtual, index);
        }

        public bool IsHaveVirtualPrinter(int index)
        {
            return m_PrinterListHelper.IsHaveVirtualPrinter(index);	
        }

        void OnItemDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // If the helper reports that it handled the double-click, the dialog is not told.
            // Otherwise the dialog receives the same "EventListPrinterSelected" call as for a
            // print command.
            if (m_PrinterListHelper.OnItemDoubleClick())
                return;
            
            m_XControlImpl.Invoke(Id, "EventListPrinterSelected", null, null);
        }

        void OnPopupContextMenu(object sender, System.EventArgs e)
        {
            m_PrinterListHelper.OnContextMenu();
        }

        /// <summary>
        /// A print request from the helper is reported exactly like choosing a printer by
        /// double-click.
        /// </summary>
        void OnPrint(object sender, System.EventArgs e)
        {
            m_XControlImpl.Invoke(Id, "EventListPrinterSelected", null, null);
        }

        void OnPrinterSetting(object sender, System.Windows.RoutedEventArgs e)
        {
            m_XControlImpl.Invoke(Id, "EventListPrinterSetting", null, null);
        }

        void OnPrinterStatusChanged(object sender, System.EventArgs e)
        {
            m_XControlImpl.Invoke(Id, "EventListPrinterStatusChanged", null, null);
        }
    }
}
