/*
 * Clipart insertion delegator with its own converter. On dialog init it gives the dialog a fresh
 * set if the dialog has none, then attaches an HwpInsertClipartSite built with the same converter.
 * The converter produces empty dialog sets and packs three dialog items into a nested engine set.
 */
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// 그림 넣기 대화상자 위임자 클래스
	/// </summary>
	public class InsertClipartDlgDelegator : DlgDelegator
	{
		public override IParameterSetConverter OnParameterSetConverter()
		{
			InsertClipartDlgParameterSetConvert psc = new InsertClipartDlgParameterSetConvert(0, 518);
			return psc;
		}
		
		public override bool OnInitDlg(ParameterSetDlg dlg)
		{
			InsertClipartDlg insertClipartDlg = dlg as InsertClipartDlg;
			
			IParameterSetConverter converter = OnParameterSetConverter();
			
			if (dlg.Set == null)
			{
				// 처음 대화상자를 생성하는 경우 기본 엔진 매개 변수 집합에서 대화상자 매개 변수 집합을 초기화
				dlg.Set = converter.ToDlgSet(null);
				
				OnUpdateDlgSet(dlg.Set);
			}
			
			// The converter created above is passed to the site. The cast result is used directly,
			// so dlg must be an InsertClipartDlg.
			insertClipartDlg.Site = new HwpInsertClipartSite(dlg.Engine, dlg as InsertClipartDlg, converter);
			
			return true;
		}
		
		/// <summary>
		/// 대화상자 매개 변수 집합과 엔진 매개 변수 집합 사이의 변환
		/// </summary>
		private class InsertClipartDlgParameterSetConvert : IParameterSetConverter
		{
			private int dlgSetId = 0;
			private int engineSetId = 0;
			
			public InsertClipartDlgParameterSetConvert(int dlgSetId, int engineSetId)
			{
			    this.dlgSetId = dlgSetId;
			    this.engineSetId = engineSetId;
			}
			
			/// <summary>
			/// Ignores engineSet and returns a new empty set with the dialog set id, so the dialog
			/// starts with no items from the engine.
			/// </summary>
			public HncParameterSet ToDlgSet(HncParameterSet engineSet)
			{
				HncParameterSet dlgSet = new HncParameterSet(dlgSetId);
				return dlgSet;
			}
			
			public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
			{
				if (dlgSet == null)
				{
				    return null;
				}
				
				// Returns null unless dialog items 0, 1 and 2 all exist and item 0 yields an
				// array.
				bool exist = dlgSet.ItemExist(0) &&
					dlgSet.ItemExist(1) &&
					dlgSet.ItemExist(2);
				
				if (!exist)
				{
				    return null;
				}
				
				HncParameterSet engineSet = new HncParameterSet(engineSetId);
				
				HncParameterSet hps = new HncParameterSet(0x267);
				
				HncParameterArray hpa = dlgSet.GetItemArray(0);
				if (hpa == null)
				{
				    return null;
				}
				
				// Only the first string of the item 0 array is sent, as 16414. Item 1 becomes
				// 16415 and item 2 becomes 16435, all inside a nested set stored under 0x267.
				hps.SetString(16414, hpa.GetString(0));
				
				hpa.Dispose();
				hpa = null;
				
				hps.SetUInt(16415, 6, dlgSet.GetUInt(1));
				hps.SetString(16435, dlgSet.GetString(2));
				
				engineSet.SetItemSet(0x267, hps);
				
				hps.Dispose();
				hps = null;
				
				return engineSet;
			}
		}
	}
}
