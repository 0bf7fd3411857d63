using Hnc.Controls.Command;
using Hnc.Controls.Input;
using Hnc.Controls.Updater;
using Hnc.Controls.Widgets;
using Hnc.Words.UI;
using HwordDefine = Hnc.Words.UI.HwordDefine;
using Hword.Actor.Shape;
using HwordAppModule;
using HwordApp;
using Hnc.Graph.Display;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Enabled exactly when the document is not read-only.
    /// </summary>
    class ObjectPropertyDlgUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
  			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            bool readOnly = frameProxy.Document.GetReadOnlyMode();
            return !readOnly;
        }
    }
}
