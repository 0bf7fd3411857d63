/*
 * Closes the active frame's document by queuing the close on the application dispatcher, so OnRun
 * reports success before the close itself runs.
 */
using System.Windows;
using System.Windows.Threading;
using Hnc.Controls;

namespace Hword.Actor
{
    class CloseDocumentActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (System.Action)(() => {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                frame.CloseDocument();
            }));
            return true;
        }
    }
}
