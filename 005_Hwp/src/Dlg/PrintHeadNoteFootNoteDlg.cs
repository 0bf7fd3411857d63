/*
 * Dialog loaded from common_print_headnote_footnote_dlg_hwp.xml, with no behavior beyond the base
 * Dialog.
 */
using System.Windows;
using Hnc.Controls.Views;
using Hwp.XControl;
using HwpEngineWrapper;

namespace Hwp.Dlg
{
	internal sealed class PrintHeadNoteFootNoteDlg :
		Hwp.XControl.Dialog
	{
		public PrintHeadNoteFootNoteDlg( Hnc.Controls.Engine engine )
			: base( engine, "common_print_headnote_footnote_dlg_hwp.xml", "PrintHeadNoteFootNoteDlg" )
		{
		}		
	}
}
