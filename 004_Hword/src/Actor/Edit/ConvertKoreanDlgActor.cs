/*
 * Converts Hanja in the document back to Hangul. With no added data, it first shows a settings
 * dialog preset to defaults and reads the always-show, replace-option and insert-mode choices from
 * it. With added data, as sent by ConvertHanjaDlgActor, it skips the dialog and tells the marker
 * the user already chose. Once StartHanjaConvertion succeeds, each character returned by
 * FindHanjaForMultipleHangul gets a sub-dialog listing candidates, and the marker then converts
 * and ends the session.
 */
using System.Linq;
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;
using Hnc.Office.Dlg;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Edit
{
    class ConvertKoreanDlgActor : IActor
    {
        public bool Run(RunEventArgs args)
        {
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null))
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;

            int replaceOption = 0; // 바꾸기 옵션 "선택한 문자만" 혹은 "자동"

            //기본설정 하는지 여부
            bool isAlwaysShow = true;
            //사용자가 '"선택한 문자만" 혹은 "자동" "'을 선택했는지 확인하는 플래그
            bool userConvertSetSelected = false;
            //기본설정에서 '한글로 바꾸기 및 한자로 바꾸기 후 입력되는 글자 속성대로 입력하기' 옵션 여부
            bool isInsertedByDefault = false;



            // Any added data at all, whatever its value, counts as settings already chosen.
            if (args.AddedDatas.Count == 0)
            {
                ConvertKoreanDlg dlg =
                    new DlgFactory(HwordApp.ControlEngine).Create("ConvertKoreanDlg") as ConvertKoreanDlg;

                if (dlg == null)
                {
                    return false;
                }

                //우선 기본설정 이라 생각하고
                HncParameterSet hps = new HncParameterSet((int)HncHwordEnum.SET_COUNT_ConvertKor);
                hps.SetInt((uint)HncKeyEnum.KEY_Ch_Convert_Select, (uint)HncHwordEnum.BA, (int)HncHwordEnum.AllRepl);
                hps.SetInt((uint)HncKeyEnum.KEY_Ch_Convert_Repl_Mode, (uint)HncHwordEnum.BA, (int)HncHwordEnum.AllRepl_Append_Yes);
                hps.SetInt((uint)HncKeyEnum.KEY_Ch_Convert_Repl_Mode_Select, (uint)HncHwordEnum.BA, (int)HncHwordEnum.AllReplMode);
                hps.SetInt((uint)HncKeyEnum.KEY_Ch_Insert_Mode, (uint)HncHwordEnum.BA, (int)HncHwordEnum.HieroOutCv_CharNot);
                dlg.Set = hps;

                // Cancelling the settings dialog ends the command with false, before any
                // conversion session starts.
                if ((dlg.ShowDialog() == false))
                {
                    dlg.Dispose();
                    return false;
                }

                //alwaysShow가 0이면 기본설정을 이후부터는 하지 않는 것이다.
                //그래서 플래그 false;
                isAlwaysShow = (dlg.Set.GetInt((uint)HncKeyEnum.KEY_Ch_Convert_Repl_Mode) == (int)HwordDefine.ALWAYS_SHOW_CH_CONVERT.SHOW) ? true : false;
                // KEY_ch_ReplMode is not among the preset items written above, so any value here
                // comes from the dialog.
                replaceOption = dlg.Set.GetInt((uint)HncKeyEnum.KEY_ch_ReplMode);
                // This is true only when the insert mode is still HieroOutCv_CharNot, the same
                // value the preset used.
                isInsertedByDefault = (dlg.Set.GetInt((uint)HncKeyEnum.KEY_Ch_Insert_Mode) == (int)HncHwordEnum.HieroOutCv_CharNot) ? true : false;

                dlg.Dispose();
            }
            else
            {
                //기본설정이 돼서 넘어온 것.
                userConvertSetSelected = true;
            }


            // When the marker refuses to start, nothing is converted and the command returns
            // false.
            if (marker.StartHanjaConvertion(isAlwaysShow, replaceOption, isInsertedByDefault, userConvertSetSelected))
            {
                // FindHanjaForMultipleHangul writes the next character code into this variable
                // through ref and returns false when none is left.
                int backupCharPos = 0;

                while (marker.FindHanjaForMultipleHangul(ref backupCharPos))
                {
                    // The int is cast to a single UTF-16 char, so the string always has length
                    // one.
                    string str = "" + (char)backupCharPos;

                    // Each candidate is stored by position in a parameter array, which is handed
                    // to the sub-dialog together with the character itself.
                    string[] candidateHanjas = HncOfficeModule.HanjaUtilProxy.ConvertHanjaToHangul(str);

                    HncParameterArray hparr = new HncParameterArray(0);

                    for (int i = 0; i < candidateHanjas.Length; i++)
                    {
                        hparr.SetString(i, candidateHanjas[i]);
                    }

                    ParameterSetDlg subdlg = new DlgFactory(HwordApp.ControlEngine).Create("ConvertKoreanSubDlg");

                    if (subdlg != null)
                    {
                        subdlg.Set = new HncParameterSet((int)HncKeyEnum.SET_COUNT_MULTI_CHARACTERS_CH_CONVERT);
                    }

                    subdlg.Set.SetItemArray((uint)HncKeyEnum.KEY_MULTI_CHARACTERS_BRING_BACK_CANDIDATE_HANJA, hparr);
                    subdlg.Set.SetString((uint)HncKeyEnum.KEY_MULTI_CHARACTERS_HANGUL_CH_CONVERT, str);

                    // Only the first character of the chosen string goes to the marker; a
                    // cancelled sub-dialog sends nothing for that character.
                    if ((subdlg.ShowDialog() == true))
                    {
                        string selectedHanja = subdlg.Set.GetString((uint)HncKeyEnum.KEY_MULTI_CHARACTERS_BRING_CONVERTED_CANDIDATE_HANJA);
                        char toBeChange = selectedHanja.ElementAt(0);
                        marker.InformHangulForHanja(toBeChange);
                    }

                    subdlg.Dispose();
                }

                // The conversion is applied once, after all choices are gathered, and then the
                // session ends.
                marker.ConvertHanjaToHangul();
                marker.EndHanjaConvertion();
                return true;
            }

            return false;
        }

        public void Dispose()
        {
        }
    }
}
