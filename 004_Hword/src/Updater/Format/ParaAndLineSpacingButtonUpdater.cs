/*
 * Controls the paragraph and line spacing button. It is enabled only with a marker, no document
 * protection, a writable document and a selection type other than WholeShapeRange or Selection.
 * After each update, its icon is mirrored for right-to-left text.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
	/// <summary>
	/// 文本-段落及行距按钮
	/// </summary>
	class ParaAndLineSpacingButtonUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null)
                return false;
            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;
            bool isReadOnly = framework.Document.GetReadOnlyMode();
            if (isReadOnly)
                return false;
            // Both the WholeShapeRange and the Selection type disable the button; every other
            // selection type passes to the final true.
            if (marker.GetSelectionType() == SelectionType.WholeShapeRange)
                return false;
            if (marker.GetSelectionType() == SelectionType.Selection)
                return false;
			return true;
		}

        protected override void OnUpdate(Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            Button button = widget as Button;
            if (button == null)
                return;
            if (HwordApp.Marker == null)
                return;
            button.IsFlip = HwordApp.Marker.IsRTL();
        }
    }
}
