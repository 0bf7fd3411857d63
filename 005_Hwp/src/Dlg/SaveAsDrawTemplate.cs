/*
 * Dialog loaded from hwp_save_as_draw_template.xml under the name SaveAsDrawTemplate, adding
 * nothing to the base Dialog.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.XControl;
using HwpEngineWrapper;

using Color = System.Windows.Media.Color;

namespace Hwp.Dlg
{
	internal sealed class SaveAsDrawTemplate
		: Hwp.XControl.Dialog
	{
		public SaveAsDrawTemplate( Engine engine )
			: base( engine, "hwp_save_as_draw_template.xml", "SaveAsDrawTemplate" )
		{
		}
	}
}
