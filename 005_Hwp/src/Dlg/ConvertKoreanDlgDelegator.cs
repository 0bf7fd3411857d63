/*
 * Korean spelling delegator. Its converter pairs dialog items 0, 3 and 1 with engine items 28673,
 * 28677 and 28676 for set ids 0 and 12309, and it also sets one extra dialog item.
 */
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// 한글 맞춤법/문장부호 대화상자 위임자 클래스
	/// </summary>
	public class ConvertKoreanDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			ParameterSetConverter psc = new ParameterSetConverter(0, 12309);
			psc.Add(0, 6, 28673, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(3, 6, 28677, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(1, 6, 28676, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			return psc;
		}
		
		public override void OnUpdateDlgSet(HncParameterSet dlgSet)
		{
			// Sets dialog item 2 to 1 with 9 as the second argument. Item 2 is not one of the
			// dialog keys paired in the converter above.
			dlgSet.SetUInt(2, 9, 1);
		}
	}
}
