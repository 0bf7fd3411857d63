using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hwp.XControl;
using XControlLib;

namespace Hwp.Dlg {
	/// <summary>
	/// 각주/미주 한글/한자 상호 변환하기 대화 상자
	/// </summary>
	internal sealed class ExchangeFootNoteEndNoteDlg : Hwp.XControl.Dialog {
		/// <summary>
		/// Dialog for converting notes between Hangul and Hanja, built from its XML layout.
		/// </summary>
		public ExchangeFootNoteEndNoteDlg(Engine engine)
			: base(engine, "hwp_note_exchange_dlg.xml", "ExchangeFootNoteEndNoteDlg") {
		}


	}
}
