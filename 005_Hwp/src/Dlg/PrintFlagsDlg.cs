/*
 * Dialog built from common_print_flags_dlg_hwp.xml under the name PrintFlagsDlg; it adds nothing
 * to the base Dialog.
 */
using System.Windows;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.XControl;
using HwpEngineWrapper;

namespace Hwp.Dlg
{
	internal sealed class PrintFlagsDlg
		: Hwp.XControl.Dialog
	{
		public PrintFlagsDlg( Hnc.Controls.Engine engine )
			: base( engine, "common_print_flags_dlg_hwp.xml", "PrintFlagsDlg" )
		{
		}
	}
}
