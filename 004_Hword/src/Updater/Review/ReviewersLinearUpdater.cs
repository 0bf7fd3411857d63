/*
 * Keeps a menu's reviewer items in step with the marker's track-change author list. A non-empty
 * list shows the reviewer separator and adds any author item not yet present, so repeated updates
 * do not add duplicates. An empty list hides the separator and removes one item bound to the
 * Reviewers command.
 */
using System;

using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;

namespace Hword.Updater.Review
{
    class ReviewersLinearUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            if (HwordApp.Marker == null) return;

            MenuItemBase menu = widget as MenuItemBase;
            if (menu == null) return;

            // The separator may be absent; each use below checks it for null.
            Widget separator = menu.Find("IDC_ReviewersSeparator", true) as Widget;

            string trackChangeAuthors = HwordApp.Marker.GetTrackChangeAuthorList();
            if (trackChangeAuthors.Length > 0)
            {
                if (separator != null) separator.Visibility = Visibility.Visible;
                // A list containing ';' is treated as several authors. A list without ';' is taken
                // as one author by the code after this block.
                if (trackChangeAuthors.Contains(";"))
                {
                    string[] authors = trackChangeAuthors.Split(new Char[] { ';' });
                    // As with the all-reviewers check, the piece after the final ';' is skipped.
                    // For example, "A;;B;" yields A, an empty name, and B.
                    for (int i = 0; i < authors.Length - 1; i++)
                    {
                        String strAuthor = authors[i];
                        // An empty author name is shown with a localized no-name caption, and that
                        // caption is added only once.
                        if (strAuthor.Length == 0)
                        {
                            string strNoName = HwordApp.StringManager.GetString("IDS_TRACKANGE_NOICON");
                            if (menu.FindByCaption(strNoName) == null)
                                menu.Add(strNoName, "Reviewers", null);
                        }
                        else
                        {
                            // Presence is tested by caption, so an author already listed is
                            // neither added again nor recolored.
                            if (menu.FindByCaption(strAuthor) == null)
                            {
                                MenuItemBase item = menu.Add(strAuthor, "Reviewers", null);
                                // The marker's color for the author is converted to ColorInfo and
                                // applied as the new item's text color.
                                ColorInfo colorInfo = Hword.Util.HwordParameterSetUtil.ToColorInfo((UInt32)HwordApp.Marker.GetTrackChangeAuthorColor(strAuthor));
                                item.SetTextColor(colorInfo.ArgbValue);
                            }
                        }
                    }
                    // Returns here so that the single-author path below does not run for a
                    // multi-author list.
                    return;
                }

                // A single author is looked up by item id, not caption. A new item is added only
                // when no view exists at the found index.
                int nIndex = menu.FindIndexById(trackChangeAuthors);
                Hnc.Controls.Views.View oldView = menu.GetAt(nIndex);
                if (oldView == null)
                {
                    menu.Add(trackChangeAuthors, "Reviewers", null);
                }
            }
            else
            {
                if (separator != null) separator.Visibility = Visibility.Collapsed;
                MenuItemBase oldMenu = menu.FindByCommandName("Reviewers", false);
                if (oldMenu != null)
                {
                    // Only one Reviewers item is removed per update.
                    int nIndex = menu.FindIndexByCommandName("Reviewers");
                    menu.RemoveAt(nIndex);
                }
            }
        }
    }
}
