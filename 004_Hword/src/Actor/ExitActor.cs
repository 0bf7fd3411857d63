/*
 * Closes every open frame from a dispatcher callback. The frame manager's isAsyncAllClose flag is
 * raised for the duration of CloseAllFrame and lowered afterwards, and OnRun returns true at once.
 */
using System.Windows;
using System.Windows.Threading;
using Hnc.Controls;

namespace Hword.Actor
{
    class ExitActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() => {
                HwordApp.FrameManager.isAsyncAllClose = true;
                HwordFrameManager.Instance.CloseAllFrame();
                HwordApp.FrameManager.isAsyncAllClose = false;
            }));
            return true;
        }
    }
}
