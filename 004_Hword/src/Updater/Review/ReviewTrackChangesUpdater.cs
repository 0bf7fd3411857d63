using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hword;

namespace Hword.Updater.Review
{
	/// <summary>
	/// 변경 내용 추적 버튼 업데이터
	/// </summary>
	class ReviewTrackChangesUpdater: HwordWorkspaceCheckedUpdater
	{
        public ReviewTrackChangesUpdater()
        {
            // The base class takes the checked state from this review workspace id.
            WorkspaceId = "IDC_WORKSPACE_Review";
        }
    }
}
