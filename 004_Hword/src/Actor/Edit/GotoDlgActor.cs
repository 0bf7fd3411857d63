/*
 * Runs the modeless Go To dialog. On first init it attaches previous, next and go handlers and
 * fills the bookmark list, sorted by name and including hidden bookmarks. Each handler moves the
 * active frame's marker using the list index the dialog has selected. The go handler either jumps
 * to a named bookmark or parses the typed number, where a leading sign means a relative move.
 */
using System;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;

using HncParameterSetModule;

namespace Hword.Actor.Edit
{
    class GotoDlgActor : HwordDlgActor
    {
        protected override bool OnInit(HwordCommand command)
        {
            bool isFirstTime;

            // Reopening shows the existing modeless dialog and returns false, so it is not built
            // again.
            Dialog modelessDlg = HwordApp.ControlEngine.DlgManager.GetModeless(command.DlgName) as Dialog;
            if (modelessDlg != null)
            {
                modelessDlg.Show();
                return false;
            }

            // A false result from base init ends here, before any handler is wired.
            isFirstTime = base.OnInit(command);
            if (!isFirstTime)
            {
                return false;
            }

            IsModeless = true;

            GotoDlg gotoDlg = (GotoDlg)Dlg;
            gotoDlg.EventHandlerOwner = this;

            gotoDlg.onPrev += new RoutedEventHandler(GotoDlg_OnPrev);
            gotoDlg.onNext += new RoutedEventHandler(GotoDlg_OnNext);
            gotoDlg.onGoto += new RoutedEventHandler(GotoDlg_OnGoto);
            gotoDlg.BookmarkNames = GetBookmarkNames(true, true);

            return isFirstTime;
        }

        /// <summary>
        /// Previous and next always move by exactly one step of the selected item kind.
        /// </summary>
        private void GotoDlg_OnPrev(object sender, RoutedEventArgs e)
        {
            GotoDlg gotoDlg = sender as GotoDlg;

            if (gotoDlg != null)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                frame.Marker.GotoWhatNumber(gotoDlg.SelectedIndexOfList,  1,                           (int)HwordDefine.GOTO_OPTION.GOTO_OPTION_DECREASE);
                //                            ↓selected index of goto dlg.    ↓how many will decrease    ↓prev                 
            }
        }

        private void GotoDlg_OnNext(object sender, RoutedEventArgs e)
        {
            GotoDlg gotoDlg = sender as GotoDlg;

            if (gotoDlg != null)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                frame.Marker.GotoWhatNumber(gotoDlg.SelectedIndexOfList,   1,                          (int)HwordDefine.GOTO_OPTION.GOTO_OPTION_INCREASE);
                //                            ↓selected index of goto dlg.    ↓how many will increase    ↓next
            }
        }

        private void GotoDlg_OnGoto(object sender, RoutedEventArgs e)
        {
            GotoDlg gotoDlg = sender as GotoDlg;

            if (gotoDlg != null)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                int currIndex = gotoDlg.SelectedIndexOfList;

                // The bookmark entry uses the selected name and ignores the typed text.
                if (currIndex == (int)HwordDefine.GOTO_DIRECTION.GOTO_DIRECTION_BOOKMARK)
                {
                    frame.Marker.GotoBookmark(gotoDlg.SelectedBookmarkName);
                    return;
                }
                
                //확인버튼 눌렸을 때
                GotoOption option;

                string inputedText = gotoDlg.InputedText;
                int number = 0;
                
                // Any parse failure leaves number at 0, which the sign checks below then handle.
                try
                {
                    number = int.Parse(inputedText);
                }
                catch (Exception e1)
                {
                }

                // For example, "-3" gives 3 with Decrease, "-" gives 1 with Decrease, "+5" gives 5
                // with Increase, "+" gives 1 with Increase, "7" gives 7 with Default, and
                // unparsable text gives 0 with Default.
                if (number < 0 && inputedText.StartsWith("-"))
                {
                    number *= -1;

                    option = GotoOption.Decrease;
                }
                else if (number == 0 && inputedText.StartsWith("-"))
                {
                    number = 1;

                    option = GotoOption.Decrease;
                }
                else if (number > 0 && inputedText.StartsWith("+"))
                {
                    option = GotoOption.Increase;
                }
                else if (number == 0 && inputedText.StartsWith("+"))
                {
                    number = 1;

                    option = GotoOption.Increase;
                }
                else
                {
                    option = GotoOption.Default;
                }

                // The chosen GotoOption is passed as its int value: Default 0, Increase 1,
                // Decrease 2.
                frame.Marker.GotoWhatNumber(currIndex, number, (int)option);
            }
        }

        /// <summary>
        /// Names are read from the application-wide marker, not from the active frame's marker that
        /// the handlers use.
        /// </summary>
        private string[] GetBookmarkNames(bool orderedByName, bool includeHiddenBookmark)
        {
            return HwordApp.Marker.GetBookmarkNames(orderedByName, includeHiddenBookmark);
        }

        private enum GotoOption : int
        {
            Default = 0,
            Increase = 1,
            Decrease = 2
        }
    }
}
