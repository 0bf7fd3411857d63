/*
 * Toggles the check state of all track-change reviewers at once. The marker returns the authors as
 * one ';'-separated string. If every listed author is already checked, all are unchecked;
 * otherwise all are checked. The result is always false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 모든 검토자 Actor
    /// </summary>
    class AllReviewersActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            // An empty author list skips the toggle entirely.
            string AuthorList = marker.GetTrackChangeAuthorList();
            int size = AuthorList.Length;

            if (size != 0)
            {
                bool isAllReviewers = true;

                if (AuthorList.Contains(";"))
                {
                    string[] name = AuthorList.Split(';');

                    // The last split element is skipped: "A;B;" splits to "A", "B" and "" and only
                    // A and B are checked. A list with no ';' is never inspected, so
                    // isAllReviewers stays true.
                    for (int index = 0; index < name.Length - 1; index++)
                    {
                        if (false == marker.IsCheckedAuthor(name[index]))
                        {
                            isAllReviewers = false;
                            break;
                        }
                    }
                }

                // When all are checked this passes false and unchecks everyone; otherwise it
                // passes true.
                marker.CheckAllAuthor(true == isAllReviewers ? false : true);
            }
            // False is returned even after a successful toggle.
            return false;
        }
    }
}
