/*
 * Converter for the clear-history dialog that copies a list of history entries between engine set
 * 40960 and a dialog set. Each engine entry's string 40963 and integer 40964 become items 2 and 3
 * of a per-entry dialog set, and ToEngineSet maps them back. A field missing from an entry is
 * skipped, not defaulted.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// 모두 지우기 대화상자 위임자 클래스
	/// </summary>
	public class RemoveSearchHistoryDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			RemoveSearchHistoryDlgParameterSetConvert psc = new RemoveSearchHistoryDlgParameterSetConvert(0, 40960);
			return psc;
		}
		
		/// <summary>
		/// 엔진 매개 변수 항목 식별 기호를 대화상자 매개 변수 항목 식별 기호로 변환
		/// </summary>
		private class RemoveSearchHistoryDlgParameterSetConvert : IParameterSetConverter
		{
			private int dlgSetId = 0;
			private int engineSetId = 0;
			
			public RemoveSearchHistoryDlgParameterSetConvert(int dlgSetId, int engineSetId)
			{
			    this.dlgSetId = dlgSetId;
			    this.engineSetId = engineSetId;
			}
			
			public HncParameterSet ToDlgSet(HncParameterSet engineSet)
			{
				HncParameterSet dlgSet = new HncParameterSet(dlgSetId);
				
				// Without the engine list the dialog set stays empty. That includes item 5, which
				// is copied from 40966 only when the list exists.
				HncParameterArray hmalEngineEarList = engineSet.GetItemArray(40961);
				
				if (hmalEngineEarList != null)
				{
					HncParameterArray hmalDlgEarList = new HncParameterArray(hmalEngineEarList.GetCount());
					
					HncParameterSet hpsEngineHistoryInfoList = null;
					
					// Entries keep their index: engine entry i becomes dialog entry i, so an
					// engine list of three entries yields three dialog entries in the same order.
					for (int i = 0; i < hmalEngineEarList.GetCount(); i++)
					{
						HncParameterSet hpsDlgHistoryInfoList = new HncParameterSet(1);
						
						hpsEngineHistoryInfoList = hmalEngineEarList.GetItemSet(i);
						
						if (hpsEngineHistoryInfoList.ItemExist(40963))
						{
							string szText = hpsEngineHistoryInfoList.GetString(40963);
							hpsDlgHistoryInfoList.SetString(2, szText);
						}
						
						if (hpsEngineHistoryInfoList.ItemExist(40964))
						{
							int nInt = hpsEngineHistoryInfoList.GetInt(40964);
							hpsDlgHistoryInfoList.SetInt(3, 5, nInt);
						}
						
						hmalDlgEarList.SetItemSet(i, hpsDlgHistoryInfoList);
					}

					dlgSet.SetItemArray(0, hmalDlgEarList);
					dlgSet.SetInt(5, 5, engineSet.GetInt(40966));
				}
				
				return dlgSet;
			}
			
			/// <summary>
			/// 대화상자 매개 변수 항목 식별 기호를 엔진 매개 변수 항목 식별 기호로 변환
			/// </summary>
			public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
			{
				HncParameterSet engineSet = new HncParameterSet(engineSetId);
				
				// Mirror of ToDlgSet. A missing dialog list leaves 40961 unset, but the two
				// integers below are still copied.
				HncParameterArray PkWithMatchTranscription = dlgSet.GetItemArray(0);
				
				if (PkWithMatchTranscription != null)
				{
					HncParameterArray PiHncmalHistoryEarray = new HncParameterArray(PkWithMatchTranscription.GetCount());
					
					HncParameterSet PskHistoryInfoList = null;
					
					for (int i = 0; i < PkWithMatchTranscription.GetCount(); i++)
					{
						HncParameterSet PsiHistoryInfoList = new HncParameterSet(40962);
						
						PskHistoryInfoList = PkWithMatchTranscription.GetItemSet(i);
						
						if (PskHistoryInfoList.ItemExist(2))
						{
							string szText = PskHistoryInfoList.GetString(2);
							PsiHistoryInfoList.SetString(40963, szText);
						}
						
						if (PskHistoryInfoList.ItemExist(3))
						{
							int nInt = PskHistoryInfoList.GetInt(3);
							PsiHistoryInfoList.SetInt(40964, 5, nInt);
						}
						
						PiHncmalHistoryEarray.SetItemSet(i, PsiHistoryInfoList);
					}
					
					engineSet.SetItemArray(40961, PiHncmalHistoryEarray);
				}
				
				// Copied whether or not the list exists: dialog item 4 becomes 40965 and dialog
				// item 5 becomes 40966, which ToDlgSet reads back into item 5.
				engineSet.SetInt(40965, 5, dlgSet.GetInt(4));
				engineSet.SetInt(40966, 5, dlgSet.GetInt(5));
				
				return engineSet;
			}
		}
	}
}
