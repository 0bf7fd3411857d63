/*
 * Turns the zoom combo's choice into a zoom mode and rate and runs the view zoom action on the
 * active frame. Preset entries map by index, while typed text (index -1) is matched against
 * localized fit names or read as a percentage. Text that cannot be read, or a percentage outside
 * 10 to 500, leaves the zoom unchanged and still reports true.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor
{
    class ZoomListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var combo = args.Sender as Combo;

            if (combo == null)
                return false;

            int selectedIndex = combo.SelectedIndex;

            // Selected MenuItem
            float fValue = 0.0f;
            // A fit of 0 means a plain rate; indexes 0 to 2 and the named fits select modes 4, 1,
            // 2 and 3, with the rate left at 0.
            int fit = 0;

            // Preset rates are already factors, so 125 % is stored as 1.25 without the division
            // used for typed text.
            switch (selectedIndex)
            {
                case 0:
                    fit = 4;
                    break;
                case 1:
                    fit = 1;
                    break;
                case 2:
                    fit = 2;
                    break;
                case 3:   // 100 %
                    fValue = 1.0f;
                    break;
                case 4:   // 125 %
                    fValue = 1.25f;
                    break;
                case 5:   // 150 %
                    fValue = 1.50f;
                    break;
                case 6:   // 200 %
                    fValue = 2.0f;
                    break;
                case 7:   // 300 %
                    fValue = 3.0f;
                    break;
                case 8:   // 500 %
                    fValue = 5.0f;
                    break;
                case -1:  // Combo Update Item
                    {
                        // A bare number such as "150" parses here and is treated as a percent.
                        if (!float.TryParse(combo.Text, out fValue))
                        {
                            // Combo Box Value
                            string multiplePages = HwordApp.StringManager.GetString("IDS_MultiplePages", false);
                            string sZoomFit = HwordApp.StringManager.GetString("IDS_ZoomFit", false);
                            string sZoomWidth = HwordApp.StringManager.GetString("IDS_ZoomWidth", false);
                            string sZoomFitText = HwordApp.StringManager.GetString("IDS_ZoomFitText", false);

                            if (combo.Text == multiplePages)
                            {
                                fit = 4;
                            }
                            else if (combo.Text == sZoomFit)
                            {
                                fit = 2;
                            }
                            else if (combo.Text == sZoomWidth)
                            {
                                fit = 1;
                            }
                            else if (combo.Text == sZoomFitText)
                            {
                                fit = 3;
                            }
                            else
                            {
                                // Percentage
                                string rejected = combo.Text.Replace(" ", "");

                                if (rejected.Length > 0 && rejected[rejected.Length - 1] == '%')
                                {
                                    rejected = rejected.Substring(0, rejected.Length - 1);
                                }

                                if (!float.TryParse(rejected, out fValue))
                                {
                                    return true;
                                }
                            }
                        }

                        // The range check applies only when no fit mode was chosen: "5" is
                        // rejected here, while "150" passes.
                        if (fit == 0 && (fValue < 10 || fValue > 500))
                        {
                            return true;
                        }

                        // Typed percentages become factors, so 150 gives 1.5; a named fit keeps 0.
                        fValue = fValue / 100;
                    }
                    break;
            }

            // Update ParameterSet
            HncParameterSet engineSet = new HncParameterSet((int)HWD_PARAMETER.HWD_PARAMSET_ZOOM);
            engineSet.SetUInt((int)HWD_PARAMETER.HWD_ZOOM_MODE, 8, (uint)fit);
            engineSet.SetFloat((int)HWD_PARAMETER.HWD_ZOOM_RATE, 10, fValue);
            
            // Only fit 4 sends option 0; every other choice, including plain rates, sends option
            // 1.
            if (fit == 4) //쪽 너비에 맞춤과 본문 너비에 맞춤은 문서의 용지길이 여백에 따라 스크롤 생김, CHWPView 특정 용도 전용 옵션으로 조절함
                engineSet.SetUInt((int)HWD_PARAMETER.HWD_ZOOM_OPTION, 8, 0); 
            else
                engineSet.SetUInt((int)HWD_PARAMETER.HWD_ZOOM_OPTION, 8, 1);

            // The set is disposed after the action, and the action's result is returned.
            var rv = HwordFrameManager.Instance.ActiveFrame.ExecuteSetAction((int)DramezaFrame.HWDACTIONCODE.HWDACTION_viewoption_zoom, engineSet);
            engineSet.Dispose();
            engineSet = null;

            return rv;
        }
    }
}
