/*
 * Delegator for the chart data dialog. Its converter links six dialog items to engine items in set
 * 637, and its private helpers send chart edits to the engine as actions. Each helper asks
 * HwpActionManager for an action by number, fills a new parameter set 637, executes the action
 * with that set, and then disposes both the action and the set.
 */
using System.Collections.Generic;
using HwpEngineWrapper;
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
    /// <summary>
    /// 차트 데이타 편집 대화상자 위임자 클래스
    /// </summary>
    public class ChartDataDlgDelegator : DlgDelegator
    {
        /// <summary>
        /// 엔진 매개 변수 항목 식별 기호(ParamSetItem)를 대화상자 매개 변수 항목 식별 기호(ParamSetKey)로 변환
        /// </summary>
        public override IParameterSetConverter OnParameterSetConverter()
        {
            ParameterSetConverter psc = new ParameterSetConverter(0,
                637);

            // Dialog items 0, 1 and 5 pair with engine items 28677, 28678 and 28685, using 4 on
            // both sides. Items 2 to 4 pair with 28679 to 28681, using 32769. Every pair is
            // converted in both directions.
            psc.Add(0, 4, 28677, 4,
                false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
            psc.Add(1, 4, 28678, 4,
                false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
            psc.Add(2, 32769, 28679, 32769,
                false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
            psc.Add(3, 32769, 28680, 32769,
                false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
            psc.Add(4, 32769, 28681, 32769,
                false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);
            psc.Add(5, 4, 28685, 4,
                false, ParameterSetConverter.ConvertDir.DlgToEngine | ParameterSetConverter.ConvertDir.EngineToDlg);

            return psc;
        }
        
		/// <summary>
		/// 항목에 입력한 값으로 차트 데이터 값을 변경
		/// </summary>
		private void ChartDataDlgDelegator_ChangeSeriesValue(List<int> rowIndexes, List<int> colIndexes, 
		                                                     List<ChartDataDlg.ChangeValueType> valueTypes, List<string> values)
		{
			// The four lists are read in step up to values.Count. rowIndexes, colIndexes and
			// valueTypes must each hold at least that many entries, or the List indexer throws
			// ArgumentOutOfRangeException.
			HncAction action = HwpActionManager.GetInstance().CreateAction(45815);
			
			HncParameterSet hpsRequest = new HncParameterSet(637);
			HncParameterArray hpaRowOrColIdx = new HncParameterArray(28683);
			HncParameterArray hpaCharData = new HncParameterArray(28682);
			HncParameterArray hpaCharDataValType = new HncParameterArray(28685);
			HncParameterArray hpafPiStringDataNameList = new HncParameterArray(28681);
			
			hpaRowOrColIdx.SetCount(values.Count);
			hpaCharData.SetCount(values.Count);
			hpaCharDataValType.SetCount(values.Count);
			hpafPiStringDataNameList.SetCount(values.Count);
			
			// Slot i of each array describes one change. With values {"3", "7"} the arrays get two
			// slots, and slot 1 holds rowIndexes[1], colIndexes[1], the numeric value of
			// valueTypes[1] and "7".
			for (int i = 0; i < values.Count; i++)
			{
				hpaRowOrColIdx.SetInt(i, 5, rowIndexes[i]);
				hpaCharData.SetInt(i, 5, colIndexes[i]);
				hpaCharDataValType.SetInt(i, 5, (int)valueTypes[i]);
				hpafPiStringDataNameList.SetString(i, values[i]);
			}
			
			hpsRequest.SetItemArray(28683, hpaRowOrColIdx);
			hpsRequest.SetItemArray(28682, hpaCharData);
			hpsRequest.SetItemArray(28685, hpaCharDataValType);
			hpsRequest.SetItemArray(28681, hpafPiStringDataNameList);
			
			action.Execute(hpsRequest);
			
			action.Dispose();
			hpsRequest.Dispose();
		}

        /// <summary>
        /// 항목에 입력한 값으로 차트 분류(행, 열) 값을 변경
        /// </summary>
        private void ChartDataDlgDelegator_ChangeCategory(int targetIndex, string categoryStr, bool isAddCategory)
		{
			HncAction action = HwpActionManager.GetInstance().CreateAction(45810);

            HncParameterSet request = new HncParameterSet(637);
            request.SetInt(28683, 4, targetIndex);
            // Convert.ToInt32 turns the flag into 1 for true and 0 for false. The category string
            // goes into item 28684 only when the flag is true.
            request.SetInt(28685, 4, System.Convert.ToInt32(isAddCategory));
            if (isAddCategory)
                request.SetString(28684, categoryStr);

            action.Execute(request);

            action.Dispose();
            request.Dispose();
        }

        /// <summary>
		/// 계열을 삭제
		/// </summary>
		private void ChartDataDlgDelegator_DelSeries(int targetIndex, List<string> colLabels)
		{
			HncAction action = HwpActionManager.GetInstance().CreateAction(45812);
			HncParameterSet request = new HncParameterSet(637);

			request.SetInt(28682, 4, targetIndex);
            // The column labels go into the array in list order and are stored under item 28680,
            // next to the target index in item 28682.
            HncParameterArray hpa = new HncParameterArray(colLabels.Count);
            for (int i = 0; i < colLabels.Count; i++)
			{
                hpa.SetString(i, colLabels[i]);
			}
			request.SetItemArray(28680, hpa);

			action.Execute(request);

			action.Dispose();
			request.Dispose();
		}

        /// <summary>
        /// 항목에 입력한 계열값으로 차트 계열 값을 추가
        /// </summary>
        private void ChartDataDlgDelegator_AddSeries(string seriesName, int targetIndex, List<string> colLabels)
		{
			// Same request shape as the delete helper plus the series name in item 28684, executed
			// as a different action number.
			HncAction action = HwpActionManager.GetInstance().CreateAction(45811);

			HncParameterSet request = new HncParameterSet(637);

			request.SetInt(28682, 4, targetIndex);
			request.SetString(28684, seriesName);
			
			HncParameterArray hpa = new HncParameterArray(colLabels.Count);
            for (int i = 0; i < colLabels.Count; i++)
            {
                hpa.SetString(i, colLabels[i]);
            }
            request.SetItemArray(28680, hpa);

			action.Execute(request);

			action.Dispose();
			request.Dispose();
		}
	}
}
