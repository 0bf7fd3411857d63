/*
 * Drives the owner-drawn textbox template gallery: twelve 108 by 133 images, no preselected item,
 * and a fixed ActionID set at init. The gallery is disabled for a selected shape with a textbox,
 * inside header, footer, note, comment, TOC or formula stories, in math, or where the content
 * control is not editable.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Insert
{
	/// <summary>
	/// 文本框图片更新器
	/// </summary>
	class InsertTextBoxTemplateUpdater : HwordListOwnerDrawUpdater
	{
		public InsertTextBoxTemplateUpdater()
		{
			ImageWidth = 108;
			ImageHeight = 133;
		}

		protected override int OnGetItemCount(string id)
		{
			// 文本框模板的个数
			return 12;
		}

		protected override void OnInit(Widget widget)
		{
			ActionID = 54360;
		}

		/// <summary>
		/// -1 leaves no template marked as selected.
		/// </summary>
		protected override int OnGetSelectedIndex(string id)
		{
			return -1;
		}

		protected override bool OnIsEnable()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
				return false;
			HwordMarkerProxy marker = frame.Marker;
			if (marker == null)
				return false;
			SelectionType selectedType = marker.GetSelectionType();
			if (selectedType == SelectionType.Selection && marker.HasTextboxInSeletedShape())
			{
				return false;
			}

			StoryType storyType = marker.GetStoryType();
			bool isEnable = true;
			// The listed story types fall through to disable the gallery; any other story type
			// keeps it enabled for the final checks.
			switch (storyType)
			{
				case StoryType.HeaderOrFooter:
				case StoryType.Footnote:
				case StoryType.Endnote:
				case StoryType.CommentText:
				case StoryType.Toc:
				case StoryType.FormulaContainer:
					isEnable = false;
					break;
			}

			// A math container or a content control that cannot be edited disables the gallery too.
			isEnable = isEnable && !marker.IsInMathContainer() && marker.CanEditContentControl();
			
			return isEnable;
		}
	}
}
