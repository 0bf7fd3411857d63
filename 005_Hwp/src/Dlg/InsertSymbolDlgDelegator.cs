/*
 * Symbol insertion delegator that pairs dialog items 0 and 2 with engine items 28672 and 28673 in
 * both directions. Its engine-set hook reads item 28672 and leaves the set unchanged.
 */
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// 글자표 넣기 대화상자 위임자 클래스
	/// </summary>
	public class InsertSymbolDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			ParameterSetConverter psc = new ParameterSetConverter(0, 12305);
			psc.Add(0, 1, 28672, 1, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(2, 9, 28673, 9, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			return psc;
		}
		
		public override void OnUpdateEngineSet(HncParameterSet engineSet)
		{
			engineSet.GetString(28672);
		}
	}
}
