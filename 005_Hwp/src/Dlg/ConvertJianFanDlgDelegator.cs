/*
 * Delegator whose converter, for set ids 0 and 12343, pairs dialog item 0 with engine item 28672
 * and copies it in both directions.
 */
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// 간자와 번자 자동변환 대화상자 위임자 클래스
	/// </summary>
	public class ConvertJianFanDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			ParameterSetConverter psc = new ParameterSetConverter(0, 12343);
			psc.Add(0, 6, 28672, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			return psc;
		}
	}
}
