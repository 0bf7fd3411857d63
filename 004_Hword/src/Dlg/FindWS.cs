/*
 * Drives a find workspace panel. Once the panel is initialized it wires up the find combo, the
 * result list and the buttons. A search runs on the active frame's document through a parameter
 * set and an action, and the text of every found range is listed. Selecting a result, or pressing
 * up or down, moves the document to that found range through the frame's find-replace object,
 * wrapping at either end. The option bits and the highlight flag are static, so every instance
 * shares them for the life of the process, and only the options dialog changes them.
 */
using System;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword.View;
using Button = Hnc.Controls.Widgets.Button;

namespace Hword.Dlg
{
    public class FindWS : WorkspaceItem
    {
        // Private member variables
        private const int DisplayMaxResultCount = 100;

        private Combo findStringCombo;
        private Button findButton;
        private Button resetButton;
        private List resultList;
        private Button findUpButton;
        private Button findDownButton;
        private Button findOptionButton;
        private bool disposed = false; // To detect redundant calls
        /// <summary>
        /// Option bits passed to the find command as they are; they start at 0 and change only when
        /// the options dialog is confirmed.
        /// </summary>
        private static uint findOption = 0;
        /// <summary>
        /// Sets whether found ranges are drawn after a search; it stays true until the options
        /// dialog turns it off.
        /// </summary>
        private static bool highlight = true;

        // Constructors and Overriding member funcs.
        public FindWS()
            : base(HwordApp.ControlEngine)
        {
            // Controls are looked up only when Initialized fires, so every control field is null
            // until then.
            Initialized += new EventHandler(OnInitialized);
            VisibilityChanged += new EventHandler(OnVisibilityChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing; the flag is set only after the base class has
            // run.
            if (disposed) // Check for Double calling of Dispose
                return;

            if (disposing)
            {
                // Removing a newly created delegate works because C# delegate removal matches by
                // target and method, not by instance.
                Initialized -= new EventHandler(OnInitialized);
                VisibilityChanged -= new EventHandler(OnVisibilityChanged);
            }

            base.Dispose(disposing); // Terminate the member object of parent class
            disposed = true; // Set Double calling of Dispose
        }

        private void OnInitialized(object sender, EventArgs e)
        {
            findStringCombo = Find("IDC_COMBO_Find") as Combo;
            // Each lookup ends the method when its control is missing, so every control after it
            // stays null and has no handler; the order of these lookups decides which handlers get
            // attached.
            if (findStringCombo == null)
                return;

            findStringCombo.TextChanged += new TextChangedEventHandler(FindStringCombo_TextChanged);
            findStringCombo.EditLostFocused += new System.Windows.RoutedEventHandler(FindStringCombo_EditLostFocused);
            findStringCombo.EditGotFocused += new System.Windows.RoutedEventHandler(FindStringCombo_EditGotFocused);
            findStringCombo.Commanding += new EventHandler(FindCombo_Commanding);

            findButton = Find("IDC_BUTTON_Find") as Button;
            if (findButton == null)
                return;

            findButton.Commanding += new EventHandler(FindButton_Commanding);

            resetButton = Find("IDC_BUTTON_Reset") as Button;
            if (resetButton == null)
                return;

            resetButton.Commanding += new EventHandler(ResetButton_Commanding);

            resultList = Find("IDC_LIST_Result") as List;
            if (resultList == null)
                return;

            resultList.Commanding += new EventHandler(ResultList_Commanding);

            findUpButton = Find("IDC_BUTTON_FindUp") as Button;
            if (findUpButton == null)
                return;
            findUpButton.Commanding += new EventHandler(FindUpButton_Commanding);

            findDownButton = Find("IDC_BUTTON_FindDown") as Button;
            if (findDownButton == null)
                return;
            findDownButton.Commanding += new EventHandler(FindDownButton_Commanding);

            findOptionButton = Find("IDC_BUTTON_FindOption") as Button;
            if (findOptionButton == null)
                return;
            findOptionButton.Commanding += new EventHandler(FindOptionButton_Commanding);
        }

        private void OnVisibilityChanged(object sender, EventArgs e)
        {
            // Each time the panel becomes shown, the buttons are brought back in line with the
            // current combo text.
            if (VisibilityStatus == AttrType.Visibility.Shown)
                EnableControl();
        }

        public void EnableControl()
        {
            // Find and reset are enabled only for non-empty text. On empty text the result list is
            // cleared and find-area drawing is turned off, so no old results stay on screen.
            bool status = findStringCombo.EditingText.Length > 0 ? true : false;

            resetButton.IsEnabled = status;
            findButton.IsEnabled = status;

            if (status == false) {
                ClearResultList();
                SetDrawFindArea(false);
            }
        }

        // private member func
        private bool FindKeyword()
        {
            String keyword = findStringCombo.EditingText;

            // Earlier results are cleared first, so an empty keyword or a missing frame leaves an
            // empty list.
            ClearResultList();

            if (!String.IsNullOrEmpty(keyword)) {
                // Moves the keyword to the top of the combo history: any existing entry is removed
                // first, so searching the same word twice leaves one copy at index 0.
                int index = findStringCombo.GetItemIndex(keyword);
                if (index > -1) {
                    findStringCombo.RemoveItemAt(index);
                }
                findStringCombo.InsertItem(0, new Hnc.Controls.Data(keyword));

                if (!findStringCombo.Text.Equals(keyword)) {
                    findStringCombo.Text = keyword;
                }

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                // Returns false only here, when no frame is active; every other path returns true,
                // including the one for an empty keyword.
                if (frame == null)
                    return false;

                // The parameter set and the action are both disposed by their using blocks as soon
                // as the command has run; the option bits come from findOption.
                using (HncParameterSetModule.HncParameterSet findParamSet =
                       new HncParameterSetModule.HncParameterSet((int)HncParameterSetModule.hpsetCmd.dcmdFind)) {
                    findParamSet.SetString(512, keyword);
                    findParamSet.SetUInt(513, 8, (int)findOption);
                    findParamSet.SetUInt(514, 8, 2);

                    using (HncParameterSetModule.HncAction action = frame.CreateAction((int)EditCtrl.ecmdFind)) {
                        action.Execute(findParamSet);
                    }
                }

                // After the find, the found ranges are enumerated and their index refreshed before
                // the count is read. The list and the up and down buttons depend on list item i
                // matching found range i.
                frame.FrameProxy.GetFindReplace(frame.Marker).EnumFoundRange();
                frame.FrameProxy.GetFindReplace(frame.Marker).UpdateFoundRangeIndex();

                int resultCount = frame.FrameProxy.GetFindReplace(frame.Marker).GetFoundRangeCount();

                // With no hits the empty-list message is shown, and the empty data source below is
                // still assigned.
                if (resultCount == 0) {
                    resultList.SetNoList(HwordApp.StringManager.GetString("IDS_MsgNoResult"));
                }

                DataSource ds = new DataSource(Engine);

                // Each found range's text becomes one list item, in found-range order.
                for (int i = 0; i < resultCount; ++i) {
                    string paragraphString = frame.FrameProxy.GetFindReplace(frame.Marker).GetFoundRangeString(i);
                    ds.Add(new Hnc.Controls.Data(paragraphString));
                }

                resultList.ItemsSource = ds;
                // Highlighting is then turned on or off according to the stored highlight option.
                SetDrawFindArea(highlight);
            }

            return true;
        }

        public override void Update(int flag)
        {
            // Only a flag with bit 0x2000 set clears the results; every other flag is ignored.
            if ((flag & 0x2000) == 0x2000) {
                ClearResultList();
            }
        }

        // Event Handling
        private void FindStringCombo_TextChanged(object sender, TextChangedEventArgs e)
        {
            EnableControl();
        }

        private void FindCombo_Commanding(object sender, EventArgs e)
        {
            FindKeyword();
        }

        private void FindStringCombo_EditGotFocused(object sender, EventArgs e)
        {
            // IsEventLock is false while the edit box has focus and true after it loses focus.
            findStringCombo.IsEventLock = false;
        }

        private void FindStringCombo_EditLostFocused(object sender, EventArgs e)
        {
            findStringCombo.IsEventLock = true;
        }

        private void FindButton_Commanding(object sender, EventArgs e)
        {
            FindKeyword();
        }

        private void ResetButton_Commanding(object sender, EventArgs e)
        {
            // Reset empties the results and the text, then disables both buttons here whether or
            // not the text change runs EnableControl.
            ClearResultList();

            findStringCombo.Text = "";
            findStringCombo.Focus();

            resetButton.IsEnabled = false;
            findButton.IsEnabled = false;

            SetDrawFindArea(false);
        }

        private void ResultList_Commanding(object sender, EventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            // The list index goes straight to GotoFoundRange, which relies on the list order set
            // by FindKeyword; -1 means nothing is selected.
            int index = resultList.SelectedIndex;

            if (index == -1)
                return;

            frame.FrameProxy.GetFindReplace(frame.Marker).GotoFoundRange(index);
        }

        private void FindUpButton_Commanding(object sender, EventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            int resultCount = frame.FrameProxy.GetFindReplace(frame.Marker).GetFoundRangeCount();
            // Does nothing when the frame holds no found ranges.
            if (resultCount == 0)
                return;

            int idx = 0;
            idx = resultList.SelectedIndex;
            // Wraps to the last item when nothing or the first item is selected: with 5 items,
            // index 0 or -1 goes to 4, and index 3 goes to 2.
            if (idx == -1 || idx == 0) {
                idx = resultList.ItemsCount - 1;
            }
            else {
                idx--;
            }

            // The list selection is updated first, then the document jumps to the same found
            // range.
            resultList.SelectedIndex = idx;
            frame.FrameProxy.GetFindReplace(frame.Marker).GotoFoundRange(idx);
        }

        private void FindDownButton_Commanding(object sender, EventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            int resultCount = frame.FrameProxy.GetFindReplace(frame.Marker).GetFoundRangeCount();
            if (resultCount == 0)
                return;

            int idx = 0;
            idx = resultList.SelectedIndex;
            // Wraps to the first item when nothing or the last item is selected: with 5 items,
            // index 4 or -1 goes to 0, and index 2 goes to 3.
            if (idx == -1 || idx == resultList.ItemsCount - 1) {
                idx = 0;
            }
            else {
                idx++;
            }

            resultList.SelectedIndex = idx;
            frame.FrameProxy.GetFindReplace(frame.Marker).GotoFoundRange(idx);
        }

        private void FindOptionButton_Commanding(object sender, EventArgs e)
        {
            // The dialog starts from the current static options. They are copied back only when
            // ShowDialog returns true, and the dialog is disposed either way.
            WSFindOptionDlg findOptionDlg = new WSFindOptionDlg(HwordApp.ControlEngine);
            findOptionDlg.FindOption = findOption;
            findOptionDlg.Highlight = highlight;
            if (true == findOptionDlg.ShowDialog()) {
                findOption = findOptionDlg.FindOption;
                highlight = findOptionDlg.Highlight;
            }
            findOptionDlg.Dispose();
        }

        private void SetDrawFindArea(bool isHighlight)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            // Only the main view of the active frame is told to draw or hide the find area; with
            // no frame or no main view nothing happens.
            HwordAppView appView = frame.FrameView.GetView(Hnc.Controls.Views.DocumentTabItem.ViewPos.Main);
            if (appView != null) {
                appView.ViewHost.ViewProxy.SetDrawFindArea(isHighlight);
            }
        }

        private void ClearResultList()
        {
            // The null check covers a result list that was not found during initialization.
            if (resultList != null) {
                resultList.RemoveAll();
                resultList.SetNoList("");
            }
        }
    }
}
