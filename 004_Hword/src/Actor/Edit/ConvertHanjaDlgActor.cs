/*
 * Walks the Hangul runs that the marker reports and shows one dialog per run, converting each run
 * to Hanja or, for jamo, to a special character. A session is opened with StartHangulConvertion
 * and closed with EndHangulConvertion on every path past the DRM check. The session status decides
 * the route: no result or no characters ends at once, a caret on Hanja hands off to the
 * ConvertKoreanDlg command, and a caret status stops after one accepted conversion unless
 * single-character mode is on. alwaysSingleHanja carries across iterations, so after the user
 * picks single-character conversion, later multi-character runs are cut to their first character.
 */
using System;
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;
using Hnc.Office.Dlg;

using HncParameterSetModule;

namespace Hword.Actor.Edit
{
    class ConvertHanjaDlgActor : IActor
    {
        /// <summary>
        /// This is the item type passed to SetInt for the flag items below, where true is written
        /// as Convert.ToInt32(true), that is 1.
        /// </summary>
        private const uint BoolItemType = 2;

        public bool Run(RunEventArgs args)
        {
            // If the DRM check rejects the command, it returns false without opening a session.
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null))
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;

            HwordDefine.HangulHanjaConvertStatus convertStatus =
                (HwordDefine.HangulHanjaConvertStatus)marker.StartHangulConvertion();

            if (convertStatus == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_NOT_RESULT)
            {
                marker.EndHangulConvertion();
                return false;
            }

            if (convertStatus == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_NO_CHARACTERS)
            {
                HwordApp.Framework.ErrorMessageUsingKey("IDS_NoCharToReplaceHanja", "IDS_APP_TITLE");
                marker.EndHangulConvertion();
                return false;
            }

            // The session is closed before forwarding. The added true makes AddedDatas non-empty,
            // which ConvertKoreanDlgActor takes as settings already chosen, so it skips its own
            // dialog.
            if (convertStatus == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_CARET_HANJA)
            {
                marker.EndHangulConvertion();
                RunEventArgs hanjaArg = new RunEventArgs(HwordApp.ControlEngine, HwordApp.CommandManager.GetCommand("ConvertKoreanDlg"), CommandType.Normal, null);
                hanjaArg.AddedDatas.Add(true);
                return HwordApp.ActorManager.Run(hanjaArg, null);
            }

            DlgFactory fac = new DlgFactory(HwordApp.ControlEngine);
            string candidateHanja = null;
            // Counts the runs the marker returned; zero after the loop means nothing was found,
            // and an error message is shown.
            int count = 0;
            bool alwaysSingleHanja = false;

            // GetCurrentHangul returning null is the loop's normal end; every other exit is a
            // break.
            while ((candidateHanja = marker.GetCurrentHangul(false)) != null)
            {
                count++;

                // A one-character run clears single mode. A longer run is cut to its first
                // character only while single mode is on, so a three-character run then becomes
                // one character.
                if (candidateHanja.Length == 1)
                {
                    alwaysSingleHanja = false;
                }
                else
                {
                    if (alwaysSingleHanja == true)
                    {
                        //첫 글자 하나만 넘어간다.
                        candidateHanja = candidateHanja.Substring(0, 1);
                    }
                }

                ParameterSetDlg dlg = null;

                bool isJamo = marker.IsCurrentHangulJamo();

                // Non-jamo text gets the Hanja dialog with the run as its original text; jamo gets
                // the special-character dialog.
                if (!isJamo)
                {
                    dlg = fac.Create("ConvertHanjaExDlg");
                    if (dlg == null)
                    {
                        break;
                    }
                    HncParameterSet set = new HncParameterSet((int)HncKeyEnum.SET_COUNT_ConvertHanja);
                    set.SetString((uint)HncKeyEnum.KEY_ConvertHanja_OrginalText, candidateHanja);

                    // At the caret, the dialog opens with both change flags preset to true.
                    if (convertStatus == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_CARET)
                    {
                        set.SetInt((uint)HncKeyEnum.KEY_ConvertHanja_InitChange, BoolItemType, Convert.ToInt32(true));
                        set.SetInt((uint)HncKeyEnum.KEY_ConvertHanja_Change, BoolItemType, Convert.ToInt32(true));
                    }

                    dlg.Set = set;
                }
                else
                {
                    dlg = fac.Create("ConvertSpecialCharacterDlg");
                    // 특수문자
                    HncParameterSet set = new HncParameterSet((int)HncKeyEnum.SET_COUNT_ConvertSpecChar);
                    set.SetString((uint)HncKeyEnum.KEY_ConvertSpecChar_OrginalText, candidateHanja);
                    dlg.Set = set;
                }

                if (dlg != null)
                {
                    // A declined dialog falls through to the dispose and break below, which ends
                    // the whole conversion, not just this run.
                    if (dlg.ShowDialog() == true)
                    {
                        string selectedHanja = null;
                        if (isJamo)
                        {
                            // The loop ends when the marker reports default semantic info, before
                            // any replacement is made.
                            if (marker.IsInDefaultSemanticInfo())
                            {
                                break;
                            }

                            selectedHanja = dlg.Set.GetString((uint)HncKeyEnum.KEY_ConvertSpecChar_Change_CType);
                            int semanticInfo = 0;
                            marker.ConvertCurrentHangulTo(semanticInfo, selectedHanja);

                            if (convertStatus == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_CARET)
                            {
                                break;
                            }
                        }
                        else
                        {
                            // There are three outcomes. Skip-remaining advances past the run.
                            // Single-character mode, offered only for a multi-character run not
                            // already in that mode, turns the mode on here and in the marker and
                            // re-reads the current run without converting. Otherwise the chosen
                            // Hanja replaces the run.
                            int convertOption = dlg.Set.GetInt((uint)HncKeyEnum.KEY_ConvertHanja_ConvertOption);
                            if (convertOption == (int)HwordDefine.HOTKEY_CONVERT_HANJA_RESULT.HOTKEY_CONVERT_CUT_REMAINING)
                            {
                                // 나머지 자두기
                                marker.SkipCurrentHangul(alwaysSingleHanja);
                            }
                            else if (alwaysSingleHanja == false && convertOption == (int)HwordDefine.HOTKEY_CONVERT_HANJA_RESULT.HOTKEY_CONVERT_SINGLE_CHARACTERS_AREOVER && candidateHanja.Length > 1)
                            {
                                alwaysSingleHanja = true;
                                marker.SetSingleHanjaMode(true);
                                continue;
                            }
                            else
                            {
                                if (marker.IsInDefaultSemanticInfo())
                                {
                                    break;
                                }

                                // If the dialog reports which candidate was picked, that index
                                // goes to the marker with its string; otherwise index 0 and the
                                // plain change string are used.
                                if (dlg.Set.ItemExist((uint)HncKeyEnum.KEY_ConvertHanja_CURRENT_NTH))
                                {
                                    int hanjaCount = dlg.Set.GetInt((uint)HncKeyEnum.KEY_ConvertHanja_CURRENT_NTH);
                                    selectedHanja = dlg.Set.GetString((uint)HncKeyEnum.KEY_ConvertHanja_NTH_Change);
                                    marker.ConvertCurrentHangulTo(hanjaCount, selectedHanja);
                                }
                                else
                                {
                                    selectedHanja = dlg.Set.GetString((uint)HncKeyEnum.KEY_ConvertHanja_Change_CType);
                                    marker.ConvertCurrentHangulTo(0, selectedHanja);
                                }

                                // At the caret one conversion is enough, unless single mode is on,
                                // in which case the loop goes on to the next character.
                                if ((convertStatus == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_CARET) && (alwaysSingleHanja == false))
                                {
                                    break;
                                }
                            }
                        }
                        if (dlg != null)
                        {
                            dlg.Dispose();
                        }
                        // After an accepted dialog, the loop moves on to the next run the marker
                        // reports.
                        continue;
                    }
                }

                if (dlg != null)
                {
                    dlg.Dispose();
                }
                break;
            }

            if (count == 0)
            {
                HwordApp.Framework.ErrorMessageUsingKey("IDS_HANJA_FIND_ERR", "IDS_APP_TITLE");
            }

            // The session is closed whether the loop ended normally or by break, and focus then
            // returns to the main view.
            marker.EndHangulConvertion();

            HwordFrameManager.Instance.ActiveFrame.SetFocusMainView();

            return true;
        }

        public void Dispose()
        {
        }
    }
}
