/* ----------------------------------------------------------------------------
 | PageNumberFormatDlgActor.cs
 | - 쪽번호 위치
 |-----------------------------------------------------------------------------*/
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Dlg;
using HwordDefine;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Page number format dialog actor: it reshapes several values between the engine and dialog
    /// sides and refuses to insert a chapter number that the document cannot provide.
    /// </summary>
    class PageNumberFormatDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            Hnc.Office.Dlg.ParameterSetConverter converter = new Hnc.Office.Dlg.ParameterSetConverter(0, this.SetId);
            converter.Add(0, 8, 517, 8, false);
            converter.Add(2, 4, 515, 4, false);
            converter.Add(3, 4, 516, 4, false);
            converter.Add(4, 4, 518, 4, false);
            converter.Add(6, 4, 514, 4, false);
            return converter;
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            int number = 2;
            if (dlgSet.ItemExist(number))
            {
                // The raw value is first copied to dialog item 1, then item 2 is lowered by one,
                // with 0 kept at 0: engine values 0, 1 and 3 give 0, 0 and 2 in item 2, while item
                // 1 keeps 0, 1 and 3.
                int format = dlgSet.GetInt(number);
                dlgSet.SetInt(1, 4, format);
                dlgSet.SetInt(number, 4, format == 0 ? 0 : format - 1);
            }

            number = 4;
            if (dlgSet.ItemExist(number))
            {
                int selected = dlgSet.GetInt(number);
                // Inverts item 4: any non-zero value shows as 0 and 0 shows as 1.
                dlgSet.SetInt(number, 4, (selected != 0) ? 0 : 1);
            }
            number = 6;
            if (dlgSet.ItemExist(number))
            {
                int level = dlgSet.GetInt(number);
                // A level of -1 shows as 0; OnUpdateEngineSet writes -1 to engine 514 (dialog 6
                // through the converter) when the start-number radio is not selected.
                if (level == -1) dlgSet.SetInt(number, 4, 0);
            }
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            //이전 장 모두 포함인 경우 엔진은 level 값이 (0,1,2,...,9)이지만 dlg에서는 (_,"접두어 없이", 0,...,10)이므로 dlg 값을 +1해서 넘김			
            int number;
            
            // With chapter numbers included, engine 515 is raised by one to undo the dialog-side
            // shift; without them, both 515 and 516 are reset to 0.
            if(((PageNumberFormatDlg)this.Dlg).IsCheckedIncludeChapterNumber)
            {
                number = 515;
                engineSet.SetInt(number, 4, engineSet.GetInt(number) + 1);
            }
            else
            {
                engineSet.SetInt(515, 4, 0);
                engineSet.SetInt(516, 4, 0);
            }


            //도형의 쪽번호, 조판부호 > 쪽번호, 쪽번호 삽입 은 다음페이지부터, 직전 페이지 부터를 각각 다르게 적용 해야함
            bool isNextPage = ((PageNumberFormatDlg)this.Dlg).IsSelectedStartNumberRadio;
            // Item 518 is written as the inverse of the radio, which matches the inversion of
            // dialog item 4 in OnUpdateDlgSet.
            if (isNextPage)
            {
                engineSet.SetInt(518, 4, 0);
            }
            else
            {
                engineSet.SetInt(518, 4, 1);
                engineSet.SetInt(514, 4, -1);
            }
        }

        protected override bool OnExecute(HncParameterSet set)
        {
            // 삽입할 수 없는 경우 리턴
            if (set.ItemExist(515))
            {
                // Only a positive chapter value is checked; if it cannot be inserted, a warning is
                // shown and false is returned before the base runs.
                int chapterType = set.GetInt(515);
                if (0 < chapterType)
                {
                    bool isInsertable = HwordApp.Marker.IsInsertablePageChapterNumber(chapterType);
                    if (isInsertable == false)
                    {
                        string message = HwordApp.StringManager.GetString("IDS_Cannot_Find_PageChapterNumberItem", false);
                        HwordApp.Framework.WarningMessage(message, HwordApp.StringManager.AppName, 0);
                        return false;
                    }
                }
            }

            return base.OnExecute(set);
        }
    }
}
