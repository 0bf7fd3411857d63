using Talretec.Controls.Command;
using Talretec.Controls.Input;
using Talretec.Controls.Updater;
using Talretec.Controls.Widgets;
using Talretec.Words.UI;
using HwordDefine = Talretec.Words.UI.HwordDefine;
using Hword.Actor.Shape;
using HwordAppModule;
using HwordApp;
using Talretec.Graph.Display;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Enables change-shape only when the active frame and marker exist and the action manager
    /// allows action 55653.
    /// </summary>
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
