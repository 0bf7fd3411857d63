/*
 * Runs the modeless go-to dialog. OnInit shows an existing instance, or wires the new dialog's
 * previous, next and go-to events and fills its bookmark list. The handlers turn the dialog's
 * selected list index and typed input into Marker calls on the active frame. GotoOption values are
 * passed to the marker as ints, so their order (0, 1, 2) matters.
 */
using Hnc.Controls.Views;
using Hword.Dlg;
using System;
using System.Windows;

namespace Hword.Actor
{
    /// <summary>
    /// 찾아가기 대화상자를 나타내는 액션
    /// </summary>
    class GotoDlgActor : HwordDlgActor
    {
        enum GotoOption
        {
            Default,
            Increase,
            Decrease
        }

        protected override bool OnInit(HwordCommand command)
        {
            var wireless = base.OnInit(command);

            // If the dialog already exists it is only brought back with Show, and false tells the
            // caller no new dialog is needed.
            Dialog dialog = HwordApp.ControlEngine.DlgManager.GetModeless(command.DlgName);

            if (dialog != null)
            {
                dialog.Show();
                return false;
            }

            if (base.OnInit(command) == false)
                return false;

            // 대화상자 구성 코드
            IsModeless = true;
            var gotoDlg = Dlg as GotoDlg;
            gotoDlg.EventHandlerOwner = this;
            gotoDlg.onPrev += GotoDlg_OnPrev;
            gotoDlg.onNext += GotoDlg_OnNext;
            gotoDlg.onGoto += GotoDlg_OnGoto;
            // Bookmark names are read once here, when the dialog is built.
            gotoDlg.BookmarkNames = HwordApp.Marker.GetBookmarkNames(true, true);

            // The caller receives the result of the first base.OnInit call.
            return wireless;
        }

        private void GotoDlg_OnPrev(object sender, RoutedEventArgs e)
        {
            var dlg = sender as GotoDlg;
            if (dlg != null)
            {
                // Steps back by one item of the kind selected in the list.
                HwordFrameManager.Instance.ActiveFrame.Marker.GotoWhatNumber(dlg.SelectedIndexOfList, 1, (int)GotoOption.Decrease);
            }
        }

        private void GotoDlg_OnNext(object sender, RoutedEventArgs e)
        {
            var dlg = sender as GotoDlg;
            if (dlg != null)
            {
                HwordFrameManager.Instance.ActiveFrame.Marker.GotoWhatNumber(dlg.SelectedIndexOfList, 1, (int)GotoOption.Increase);
            }
        }

        private void GotoDlg_OnGoto(object sender, RoutedEventArgs e)
        {
            var dlg = sender as GotoDlg;
            if (dlg != null)
            {
                var selected = dlg.SelectedIndexOfList;
                // List index 3 jumps to the chosen bookmark instead of a numbered target.
                if (selected == 3)
                {
                    HwordFrameManager.Instance.ActiveFrame.Marker.GotoBookmark(dlg.SelectedBookmarkName);
                }
                else
                {
                    GotoOption option;

                    // A leading sign makes the move relative: "-3" becomes 3 with Decrease, "-"
                    // alone becomes 1 with Decrease, "+5" stays 5 with Increase and "+" alone
                    // becomes 1 with Increase, while unsigned "7" goes to 7 with Default.
                    var stringNumber = dlg.InputedText;
                    var number = 0;
                    // Text that int.Parse rejects, such as an empty box, leaves number at 0.
                    try
                    {
                        number = int.Parse(stringNumber);
                    }
                    catch (Exception)
                    {
                    }

                    //앞쪽의 숫자 판독 수행
                    if (number < 0 && stringNumber.StartsWith("-"))
                    {
                        number *= -1;
                        option = GotoOption.Decrease;
                    }
                    else if (number == 0 && stringNumber.StartsWith("-"))
                    {
                        number = 1;
                        option = GotoOption.Decrease;
                    }
                    else if (number > 0 && stringNumber.StartsWith("+"))
                    {
                        option = GotoOption.Increase;
                    }
                    else if (number == 0 && stringNumber.StartsWith("+"))
                    {
                        number = 1;
                        option = GotoOption.Increase;
                    }
                    else
                    {
                        option = GotoOption.Default;
                    }

                    HwordFrameManager.Instance.ActiveFrame.Marker.GotoWhatNumber(selected, number, (int)option);
                }
            }
        }
    }
}
