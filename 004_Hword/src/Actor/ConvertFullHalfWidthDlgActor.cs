/*
 * Builds a table-driven converter that copies six width-conversion flags between the dialog
 * parameter set (id 0) and the engine set (the actor's SetId). Each Add pairs a dialog item id
 * with an engine item id, both with type argument 6. Each pair is marked for copying in both
 * directions, so no per-direction code is needed.
 */
using Hnc.Office.Dlg;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor
{
	class ConvertFullHalfWidthDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter converter = new ParameterSetConverter( 0, SetId );
			// 변환방법 수정
			converter.Add(
				(int)Define.Define.FifParameterSetFullHalfWidthConvertDlg_FullToHalfEng, // 0
				6,
				(int)Define.Define.FifParameterSetConvertWidthDlg_FullToHalfEng, // 512
				6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both );
			converter.Add(
				(int)Define.Define.FifParameterSetFullHalfWidthConvertDlg_FullToHalfKatakana, // 1
				6,
				(int)Define.Define.FifParameterSetConvertWidthDlg_FullToHalfKatakana, // 513
				6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both );
			converter.Add(
				(int)Define.Define.FifParameterSetFullHalfWidthConvertDlg_FullToHalfNumber, // 3
				6,
				(int)Define.Define.FifParameterSetConvertWidthDlg_FullToHalfNumber, // 515
				6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both );
			// The dialog ids are not in Add order: per the trailing comments, dialog 2 pairs with
			// engine 514 and dialog 3 with engine 515. In every pair the engine id is the dialog
			// id plus 512.
			converter.Add(
				(int)Define.Define.FifParameterSetFullHalfWidthConvertDlg_HalfToFullHangul, // 2
				6,
				(int)Define.Define.FifParameterSetConvertWidthDlg_HalfToFullHangul, // 514
				6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both );
			converter.Add(
				(int)Define.Define.FifParameterSetFullHalfWidthConvertDlg_HalfToFullKatakana, // 4
				6,
				(int)Define.Define.FifParameterSetConvertWidthDlg_HalfToFullKatakana, // 516
				6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both );
			converter.Add(
				(int)Define.Define.FifParameterSetFullHalfWidthConvertDlg_HalfToFullNumber, // 5
				6,
				(int)Define.Define.FifParameterSetConvertWidthDlg_HalfToFullNumber, // 517
				6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both );

			return converter;
		}
	}
}
