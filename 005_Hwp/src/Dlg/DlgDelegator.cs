/*
 * Base delegator. Its defaults supply no converter (null), leave both parameter sets unchanged,
 * and accept dialog initialization by returning true.
 */
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// 대화상자 위임자 기본 클래스
	/// </summary>
	public class DlgDelegator : IDlgDelegator
	{
		public virtual IParameterSetConverter OnParameterSetConverter()
		{
			return null;
		}
		
		public virtual void OnUpdateEngineSet(HncParameterSet engineSet)
		{
		}

		public virtual void OnUpdateDlgSet(HncParameterSet dlgSet)
		{
		}
		
		public virtual bool OnInitDlg(ParameterSetDlg dlg)
		{
			return true;
		}
	}
}
