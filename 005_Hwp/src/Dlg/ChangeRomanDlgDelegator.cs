/*
 * Delegator whose converter, for set ids 0 and 16387, pairs dialog item 0 with engine item 28673
 * and copies it in both directions.
 */
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// 로마자 표기법 변경 대화상자 위임자 클래스
	/// </summary>
	public class ChangeRomanDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			// Every other item in either set has no entry here.
			ParameterSetConverter psc = new ParameterSetConverter(0, 16387);
			psc.Add(0, 6, 28673, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			return psc;
		}
	}
}
