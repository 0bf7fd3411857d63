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
