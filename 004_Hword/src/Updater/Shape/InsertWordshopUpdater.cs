/*
 * Decides whether the insert command is enabled from the active frame's marker. It is off when
 * there is no marker, the document is protected or read-only, the caret is in a math container,
 * the content control cannot be edited, or the story is a footnote, header/footer or table title
 * box.
 */
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Shape
{
	class InsertWordshopUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordFrame _frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy _marker = HwordFrameManager.Instance.ActiveFrame.Marker;

			if (_marker == null)
				return false;

			if (_marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState() == true)
			{
				return false;
			}
			if (_frame.Document.GetReadOnlyMode() == true)
			{
				return false;
			}

            bool isContentEdit = _marker.CanEditContentControl();
            bool isEqCaret = _marker.IsInMathContainer();
            if(isEqCaret || isContentEdit == false)
            {
                return false;
            }

            StoryType type = _marker.GetStoryType();
			switch (type)
			{
				//머리말, 꼬리말, 각주/미주는 사용 못 함.
				case StoryType.FOOTNOTE:
				case StoryType.HEADER_FOOTER:
				case StoryType.TABLE_TITLE_BOX:
					return false;
				default:
                    // In other stories the command is on when text is being composed, a caret is
                    // present or the content control is editable.
                    if (_marker.IsComposingText() == true || _marker.HasCaret() == true || isContentEdit == true)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
            }
		}
	}
}
