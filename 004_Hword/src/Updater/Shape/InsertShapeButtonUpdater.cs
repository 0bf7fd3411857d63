using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
	class InsertShapeButtonUpdater : HwordUpdater
	{
		#region Protected abstract OnUpdate method
		/// <summary>
		/// Checks run from cheapest to most specific, and any failing one disables the button.
		/// These are: no marker, a protected document, read-only mode, a caret inside a math
		/// container, or a footnote, endnote or GLSARY story.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			///TableMake.cs--} else if ( i_key == (int)ACTIONS.ACTION_INSERT_DRAW ) { 참고
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

			HwordMarkerProxy hwordMarker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (hwordMarker == null)
			{
				return false;
			}

			if (hwordMarker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
			{
				return false;
			}

			if(frame.Document.GetReadOnlyMode())
			{
				return false;
			}

			// 수식안에서 창 활성화하지 못함
			if(hwordMarker.IsInMathContainer())
			{
				return false;
			}

			// The story types listed below return false; every other story type falls through to
			// true.
			StoryType storyType = hwordMarker.GetStoryType();
			switch ((int)storyType)
			{
				case (int)StoryType.FOOTNOTE:
				case (int)StoryType.ENDNOTE:
				case (int)StoryType.GLSARY:			// 문단기호

					return false;
			}

			return true;
		}
		#endregion
	}
}
