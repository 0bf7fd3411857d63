using System.Windows.Forms;
using Hnc.Controls;
using Hwp.XControl;

// Developer have to edit this file.
namespace Hwp.Dlg
{	
	public class JajunDlg : Dialog
	{
		/// <summary>
		/// Loads the jajun layout under the dialog name JajunDlg.
		/// </summary>
		public JajunDlg(Engine engine) : base(engine, "hwp_jajun_dlg.xml", @"JajunDlg")
		{
		}
	}
}
