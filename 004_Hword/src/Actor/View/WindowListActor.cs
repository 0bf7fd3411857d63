/*
 * Activates the window picked in a WindowList widget by scanning every frame's tabs for one whose
 * path name or caption equals the widget's SelectedId. On the first match it activates that frame,
 * selects that tab and stops scanning. It returns false whether or not a match is found.
 */
using Hnc.Controls;

namespace Hword.Actor.View
{
    internal class WindowListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var windowlist = args.Sender as Hnc.Controls.Widgets.WindowList;
            HwordFrame frame = null;
            //탭 리스트 활젝화
            for (int i = 0; i < HwordApp.FrameManager.GetCount(); i++)
            {
                frame = HwordFrameManager.Instance.GetAt(i);
                for (int j = 0; j < frame.FrameView.TabCount; j++)
                {
                    // For each tab the path name is compared first, then the caption, both against
                    // the same SelectedId string.
                    if (frame.FrameView.GetTabPathName(j) == windowlist.SelectedId || frame.FrameView.GetAt(j).Caption == windowlist.SelectedId)
                    {
                        HwordFrameManager.Instance.GetAt(i).FrameWindow.ActivateFrame();
                        HwordFrameManager.Instance.GetAt(i).FrameView.SelectedIndex = j;
                        return false;
                    }
                }
                //여기까지 일치하는 프레임이 없다.
            }

            return false;
        }
    }
}
