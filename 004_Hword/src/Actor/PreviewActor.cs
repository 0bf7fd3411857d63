/*
 * Three frame actors for preview frame mode: one enters it, one leaves it, and one leaves it and
 * moves the caret to the page that was being shown.
 */
using Hnc.Controls;

namespace Hword.Actor
{
	class PreviewActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			HwordFrameManager.Instance.ActiveFrame.StartPreviewFrameMode();

			return true;
		}
	}

	class ClosePreviewActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			HwordFrameManager.Instance.ActiveFrame.EndPreviewFrameMode();

			return true;
		}
	}

	class EditCurrentPageActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			var frame = HwordFrameManager.Instance.ActiveFrame;
			if( frame == null )
			{
				return false;
			}

			// The page index is read while still in preview mode and is 0-based. For example,
			// index 2 of 5 pages passes 3 to GotoWhatNumber.
			int currentPage = frame.Marker.GetCurrentPage();
			HwordFrameManager.Instance.ActiveFrame.EndPreviewFrameMode();
			int totalPage = frame.Marker.GetTotalPage();

			if( currentPage >= 0 && currentPage < totalPage )
			{
				// 페이지는 1부터 시작하기 때문에 +1.
				frame.Marker.GotoWhatNumber( 0, currentPage + 1, 0 );
			}

			return true;
		}
	}
}
