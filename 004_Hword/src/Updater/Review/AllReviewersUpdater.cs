/*
 * Sets a menu item's check state from the marker's semicolon-separated list of track-change
 * authors. The item is checked only when every listed author is marked as checked.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;

namespace Hword.Updater.Review
{    
    class AllReviewersUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            if (HwordApp.Marker == null) return;

            MenuItemBase menu = widget as MenuItemBase;
            if (menu == null) return;

            string trackChangeAuthors = HwordApp.Marker.GetTrackChangeAuthorList();
            // A null list leaves the check state unchanged. An empty list, or one with no ';',
            // sets the item to checked without testing any author.
            if (trackChangeAuthors != null)
            {
                int len = trackChangeAuthors.Length;
                if (len > 0 && trackChangeAuthors.Contains(";") == true)
                {
                    string[] authors = trackChangeAuthors.Split(new Char[] { ';' });
                    // The loop stops before the final piece. For example, "A;B;" splits into A, B
                    // and an empty string, and only A and B are tested. The first unchecked author
                    // unchecks the item and ends the method.
                    for (int i = 0; i < authors.Length - 1 ; i++)
                    {
                        if (HwordApp.Marker.IsCheckedAuthor(authors[i]) == false)
                        {
                            menu.IsChecked = false;
                            return;
                        }
                    }
                }
                menu.IsChecked = true;
            }
        }
    }
}
