/*
 * Full-width/half-width conversion delegator. Its converter links six dialog items to engine items
 * for set ids 0 and 12311.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// 전각/반각 문자 변환 대화상자 위임자 클래스
	/// </summary>
	public class ConvertFullHalfWidthDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			// Dialog items 0 through 5 map in order to engine items 28672 through 28677. Each pair
			// uses 6 on both sides and is copied both ways.
			ParameterSetConverter psc = new ParameterSetConverter(0, 12311);
			psc.Add(0, 6, 28672, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(1, 6, 28673, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(2, 6, 28674, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(3, 6, 28675, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(4, 6, 28676, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			psc.Add(5, 6, 28677, 6, false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
			return psc;
		}
	}
}
