/*
 * Command actors for conversion features: one starts the OCR conversion flow for a page and
 * returns its outcome as the command result, two braille actors add nothing to their base actor,
 * and the braille setting dialog actor maps its dialog fields onto the engine's braille parameter
 * set in both directions.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncOfficeModule;

namespace Hword.Actor
{
	/// <summary>OCR 프로그램을 실행한다.</summary>
	class ConvertPictureToOfficeDlgActor : HwordFrameActor
	{
		/// <summary>Command가 실행되는 핸들러 메소드이다.</summary>
		/// <param name="args">RunEventArgs는 command가 실핼될 때 관련 컨트롤 및 다이얼로그에 관한 정보를 가지고 있다.</param>
		protected override bool OnRun(RunEventArgs args)
		{
			// The OCR manager is asked for a page-type conversion tied to the given dialog key. A
			// false reply ends the command as failed; any other reply reports success.
			if (OcrManager.Instance.ExcuteHocr(HwordApp.ControlEngine, OcrConversionSettingsDlg.Type.PAGE, "ConvertToDOCXDlg") == false)
			{
				return false;
			}


			return true;
		}
	}

	class ConvertBrailleCodeActor : HwordActor
	{

	}

	class ConvertBrailleSelectedActor : HwordActor
	{

	}

	/// <summary>Braille document encoding setting dialog에 대한 actor 클래스이다.</summary>
	class ConvertBrailleSettingDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			// Each Add pairs one dialog field with one engine field that has the same type code on
			// both sides, and converts it both ways.
			var converter = new ParameterSetConverter(0, this.SetId);

			converter.Add((int)Hword.Dlg.ConvertBrailleSettingDlg_Params.ENCRYPTION_SETTING_NAME, 6, (int)Hwp.ConvertBraille_Params.ENCRYPTION_SETTING_NAME, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)Hword.Dlg.ConvertBrailleSettingDlg_Params.ENCRYPTION_TYPE_LIST, 1, (int)Hwp.ConvertBraille_Params.ENCRYPTION_CODE_INDEX, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)Hword.Dlg.ConvertBrailleSettingDlg_Params.TRANSLATION_RULE, 4, (int)Hwp.ConvertBraille_Params.TRANSLATION_RULE, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)Hword.Dlg.ConvertBrailleSettingDlg_Params.SEARCH_PATH, 6, (int)Hwp.ConvertBraille_Params.SEARCH_PATH, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)Hword.Dlg.ConvertBrailleSettingDlg_Params.EXECUTION_MODE_LIST, 4, (int)Hwp.ConvertBraille_Params.EXECUTION_MODE, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

			return converter;
		}
	}
}
