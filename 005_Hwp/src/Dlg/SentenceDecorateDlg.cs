using System.Windows;

using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
	/// <summary>
	/// 문장 장식
	/// </summary>
	internal sealed class SentenceDecorateDlg
		: PageDialog
	{
		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="engine"></param>
		public SentenceDecorateDlg( Engine engine )
			: base( engine, "hwp_sentence_decorate_dlg.xml", new SentenceDecorateDlg_CommonPage() )
		{
		}
	}
}
