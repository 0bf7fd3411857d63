/*
 * Enables the change-shape button only when there is an active frame and marker and the action
 * manager reports action 55653 as enabled for the frame's view and document. Otherwise it returns
 * false.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ChangeShapeButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            if (null == frameProxy)
            {
                return false;
            }
            HwordMarkerProxy marker = frameProxy.Marker;
            if (null == marker)
            {
                return false;
            }

            bool updatedfilled = false;

            updatedfilled = HwordActionManager.GetInstance().IsEnabledAction(
                marker,
                frameProxy.ActiveView.GetViewProxy(),
                frameProxy.Document,
                55653);
            return updatedfilled;
        }
    }
}
