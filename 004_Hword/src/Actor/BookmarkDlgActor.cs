/*
 * Connects the bookmark dialog's add, delete and go-to events to the bookmark marker of the active
 * frame. OnInit runs the base initialisation, then subscribes the three handlers on the dialog.
 * Each handler casts the sender back to BookmarkDlg and does nothing when that cast fails. Adding
 * updates both the dialog list and the document. Deleting removes the selected bookmark from the
 * document and then its list row, and go-to acts only on the document.
 */
using System.Windows;

using Hnc.Controls;
using Hnc.Office.Dlg;

using HncBaseModule;
using HncOfficeModule;
using HncParameterSetModule;

using Hword.Dlg;

namespace Hword.Actor
{
    /// <summary>
    /// Bookmark Actor
    /// </summary>
    class BookmarkDlgActor : HwordDlgActor
    {
        protected override bool OnInit(HwordCommand command)
        {
            bool ret = base.OnInit(command);

            // The direct cast throws if Dlg is not a BookmarkDlg, and the handlers are attached
            // whatever the base result is.
            BookmarkDlg bookmarkDlg = (BookmarkDlg)Dlg;
            bookmarkDlg.OnAdd += BookmarkDlg_OnAdd;
            bookmarkDlg.OnDelete += BookmarkDlg_OnDelete;
            bookmarkDlg.OnGoto += BookmarkDlg_OnGoto;

            return ret;
        }

        private void BookmarkDlg_OnAdd(object sender, RoutedEventArgs e)
        {
            BookmarkDlg dlg = sender as BookmarkDlg;
            if (dlg != null)
            {
                string bookmarkName = dlg.BookmarkNameEdit.Text;
                // An empty or null name leaves both the list and the document unchanged.
                if (string.IsNullOrEmpty(bookmarkName))
                {
                    return;
                }

                // The name is added to the list before it is selected below.
                dlg.BookmarkNameList.AddItem(new Data(bookmarkName, null, null));

                if (!string.IsNullOrEmpty(bookmarkName))
                {                    
                    int index = dlg.BookmarkNameList.GetFirstItemIndex(bookmarkName);
                    // A negative index means the name was not found, so the first row is selected
                    // instead.
                    if (index < 0)
                    {
                        index = 0;
                    }

                    dlg.BookmarkNameList.SelectedIndex = index;
                }

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                // The bookmark is inserted into the active frame's document.
                frame.Marker.InsertBookmark(bookmarkName);
            }
        }

        private void BookmarkDlg_OnDelete(object sender, RoutedEventArgs e)
        {
            BookmarkDlg dlg = sender as BookmarkDlg;
            if (dlg != null)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

                var names = this.GetBookmarkNames(
                    BookmarkDlg.IS_SORT_BY_NAME.Value,
                    BookmarkDlg.IS_HIDDEN_BOOKMARK.Value);

                // Nothing happens without a selected name; the list row removed is the one at
                // SelectedIndex, so that row must be the one holding SelectedBookmarkName.
                if (dlg.SelectedBookmarkName != null)
                {
                    frame.Marker.DeleteBookmark(dlg.SelectedBookmarkName);
                    dlg.BookmarkNameList.RemoveItemAt(dlg.BookmarkNameList.SelectedIndex);
                }
            }
        }

        private void BookmarkDlg_OnGoto(object sender, RoutedEventArgs e)
        {
            BookmarkDlg dlg = sender as BookmarkDlg;
            if (dlg != null)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                // Without a selected name no go-to is issued.
                if (dlg.SelectedBookmarkName != null)
                {
                    frame.Marker.GotoBookmark(dlg.SelectedBookmarkName);
                }
            }
        }

        private string[] GetBookmarkNames(bool orderedByName, bool includeHiddenBookmark)
        {
            return HwordFrameManager.Instance.ActiveFrame.Marker.GetBookmarkNames(orderedByName, includeHiddenBookmark);
        }
    }
}
