/*
 * Enables the object-property dialog control exactly when the active document is not in read-only
 * mode.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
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
