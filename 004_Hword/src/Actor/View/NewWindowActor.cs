/*
 * Opens another frame on the active frame's document, then refreshes the caption title for that
 * document.
 */
using Hnc.Controls;

namespace Hword.Actor.View
{
    internal class NewWindowActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrameManager.Instance.CreateFrame(HwordFrameManager.Instance.ActiveFrame.Document);
            HwordFrameManager.Instance.UpdateCaptionTitle(HwordFrameManager.Instance.ActiveFrame.Document);
            return true;
        }
    }
}
