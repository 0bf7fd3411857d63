
namespace Hword.Actor.Review
{
    /// <summary>
    /// 검토 > 변경내용 추적 Actor
    /// </summary>
    class ReviewTrackChangesActor : HwordWorkspaceToggleActor
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public ReviewTrackChangesActor()
            : base()
        {
            // This ties the toggle to the review workspace panel.
            WorkspaceId = "IDC_WORKSPACE_Review";
        }
    }
}
