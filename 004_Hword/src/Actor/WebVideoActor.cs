/*
 * Shows WebVideoDlg with a fresh parameter set and, when the user confirms, copies the tag text
 * from set item 0 into the engine set's HWD_TEXT_STRING. Returns 1 for confirm and 0 otherwise,
 * since only a result equal to true counts as confirm.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword.Dlg;


namespace Hword.Actor
{
    /// <summary>
    /// 동영상 삽입(지원 태그: https://www.w3schools.com/html/html_videos.asp 참조)
    /// </summary>
    class WebVideoActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            using (var dlg = new WebVideoDlg(HwordApp.Instance.FrameEngine.ControlEngine))
            {
                dlg.Set = new HncParameterSet(0);
                var rv = dlg.ShowDialog();

                if (rv == true)
                {
                    var tag = dlg.Set.GetString(0);
                    engineSet.SetString((int)HWD_PARAMETER.HWD_TEXT_STRING, tag);
                }

                dlg.Dispose();

                return rv == true ? 1 : 0;
            }
        }
    }
}
