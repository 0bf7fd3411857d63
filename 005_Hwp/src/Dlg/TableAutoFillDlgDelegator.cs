/*
 * Table auto-fill delegator. Its converter copies different data in each direction: engine to
 * dialog it copies a list of cell string pairs, and dialog to engine it sends only a row count and
 * a column count.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// 표 입력 양식 만들기(양식 적용하기) 대화상자 위임자 클래스
	/// </summary>
	public class TableAutoFillDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			TableAutoFillDlParameterSetConvert psc = new TableAutoFillDlParameterSetConvert(0, 40960);
			return psc;
		}
		
		private class TableAutoFillDlParameterSetConvert : IParameterSetConverter
		{
			private int dlgSetId = 0;
			private int engineSetId = 0;
			
			public TableAutoFillDlParameterSetConvert(int dlgSetId, int engineSetId)
			{
			    this.dlgSetId = dlgSetId;
			    this.engineSetId = engineSetId;
			}
			
			
			public HncParameterSet ToDlgSet(HncParameterSet engineSet)
			{
				HncParameterSet dlgSet = new HncParameterSet(dlgSetId);
				
				string szTmp = null;
				
				// Each engine cell's strings 40965 and 40966 become items 2 and 3 of dialog entry
				// i. A null cell leaves slot i unset, and later cells keep their own indices.
				HncParameterArray hpaTableInputfType = engineSet.GetItemArray(40963);
				
				if (hpaTableInputfType != null)
				{
					HncParameterArray hpaCell = new HncParameterArray(hpaTableInputfType.GetCount());
					
					for (int i = 0; i < hpaTableInputfType.GetCount(); i++)
					{
						HncParameterSet hpsCell;
						HncParameterSet hpsCell1 = new HncParameterSet(1);
						
						hpsCell = hpaTableInputfType.GetItemSet(i);
						
						if (hpsCell != null)
						{
							szTmp = hpsCell.GetString(40965);
							hpsCell1.SetString(2, szTmp);
							
							szTmp = hpsCell.GetString(40966);
							hpsCell1.SetString(3, szTmp);
							
							hpaCell.SetItemSet(i, hpsCell1);
						}
					}
					
					dlgSet.SetItemArray(0, hpaCell);
				}
				
				return dlgSet;
			}
			
			public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
			{
				HncParameterSet engineSet = new HncParameterSet(engineSetId);
				
				// Rows come from dialog item 4 and columns from item 5, and they are stored as
				// 40961 and 40962. Nothing from the cell list is sent back.
				int nTableRowCnt = dlgSet.GetUInt(4);
				int nTableColCnt = dlgSet.GetUInt(5);
				
				engineSet.SetUInt(40961, 9, nTableRowCnt);
				engineSet.SetUInt(40962, 9, nTableColCnt);
				
				return engineSet;
			}
		}
	}
}
