/*
 * Hanja word registration delegator. Its converter pairs dialog items 0 and 1 with engine items
 * 28672 and 28673, copied both ways, for set ids 0 and 12338.
 */
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// 한자 단어 등록 대화상자 위임자 클래스
	/// </summary>
	public class RegisterHanjaWordDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			ParameterSetConverter psc = new ParameterSetConverter(0, 12338);
			psc.Add(0, 1, 28672, 1, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(1, 1, 28673, 1, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			return psc;
		}
	}
}
