/*
 * Drives the translation side panel for the active document. The constructor subscribes to
 * initialization and visibility events. Initialization locates the panel's controls and attaches
 * their handlers. Becoming visible checks web access and asks the frame's translate manager to
 * start the language step. Update then reads the manager's numeric state to enable controls, show
 * progress and report the last error. The seven result lists are shared by every handler and are
 * indexed by TranslateType, so their order matters. Hiding the panel saves both selected
 * languages, and the document-language combo fills the target-language combo.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using static Hnc.Controls.Views.FrameWindow;
using Hnc.Office.Util;
using HncOfficeModule;
using HwordAppModule;

namespace Hword.Dlg
{
    public class TranslateWS : WorkspaceItem
    {
         #region Constructors

        /// <summary>
        /// Both handlers are attached here, so the controls and the translate proxy exist only
        /// after Initialized has fired. Any handler that runs earlier would find those fields
        /// unset.
        /// </summary>
        public TranslateWS()
        : base(HwordApp.ControlEngine)
        {
            this.Initialized += new EventHandler(OnInitialized);
            this.VisibilityChanged += new EventHandler(OnVisibilityChanged);
        }

        #endregion
        #region IDisposable 멤버

        /// <summary>
        /// The disposed flag makes repeated calls a no-op. Listeners are removed and the list
        /// references are dropped only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing)
            {
                // 리스너 지우기
                this.Initialized -= new EventHandler(OnInitialized);
                this.VisibilityChanged -= new EventHandler(OnVisibilityChanged);

                translateLists.Clear();
            }

            base.Dispose(disposing);
            disposed = true;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Controls are looked up one at a time. If any lookup fails, the method returns at that
        /// point, so the controls after it are never stored and their handlers are never attached.
        /// </summary>
        private void OnInitialized(object sender, EventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            // The proxy is taken from whichever frame is active at initialization. Every later
            // state query and action goes through this one proxy.
            this.translateProxy = frame.FrameProxy.GetTranslateManager();

            loginButton = this.Find("IDC_BUTTON_Login", true) as Button;
            if (loginButton == null) return;
            loginButton.SubmenuOpend += new EventHandler(loginButton_SubmenuOpend);

            documentLanguageCombo = this.Find("IDC_COMBO_DocumentLanguage", true) as Combo;
            if (documentLanguageCombo == null) return;
            documentLanguageCombo.BindCommanding += new EventHandler(documentLanguageCombo_BindCommanding);

            translateLanguageCombo = this.Find("IDC_COMBO_TranslateLanguage", true) as Combo;
            if (translateLanguageCombo == null) return;
            translateLanguageCombo.BindCommanding += new EventHandler(translateLanguageCombo_BindCommanding);

            translateButton = this.Find("IDC_BUTTON_Translate", true) as Button;
            if (translateButton == null) return;
            translateButton.Commanding += new EventHandler(translateButton_Commanding);

            translateAllButton = this.Find("IDC_BUTTON_TranslateAll", true) as Button;
            if (translateAllButton == null) return;
            translateAllButton.SubmenuOpend += new EventHandler(translateAllButton_SubmenuOpend);

            resetButton = this.Find("IDC_BUTTON_TranslateReset", true) as Button;
            if (resetButton == null) return;
            resetButton.Commanding += new EventHandler(resetButton_Commanding);

            translateProgress = this.Find("IDC_Progress_TranslateProgress", true) as Progress;
            if (translateProgress == null) return;
            translateProgress.ValueChanged += new RoutedEventHandler(Progress_ValueChanged);

            translateProgressLabel = this.Find("IDC_Label_TranslateProgress", true) as Label;
            if (translateProgressLabel == null) return;

            allApplyOverwriteButton = this.Find("IDC_BUTTON_TranslateAllOverwrite", true) as Button;
            if (allApplyOverwriteButton == null) return;
            allApplyOverwriteButton.Commanding += new EventHandler(allApplyOverwriteButton_Commanding);

            allApplyPreParagraphButton = this.Find("IDC_BUTTON_TranslateAllPreParagraph", true) as Button;
            if (allApplyPreParagraphButton == null) return;
            allApplyPreParagraphButton.Commanding += new EventHandler(allApplyButton_Commanding);

            allApplyPostParagraphButton = this.Find("IDC_BUTTON_TranslateAllPostParagraph", true) as Button;
            if (allApplyPostParagraphButton == null) return;
            allApplyPostParagraphButton.Commanding += new EventHandler(allApplyButton_Commanding);

            allApplyAsCommentButton = this.Find("IDC_BUTTON_TranslateAllAsComment", true) as Button;
            if (allApplyAsCommentButton == null) return;
            allApplyAsCommentButton.Commanding += new EventHandler(allApplyButton_Commanding);

            Check bCheck = this.Find("IDC_CHECK_TranslateShowToolTip", true) as Check;
            if (bCheck == null) return;
            // The tooltip option is switched on in the translate manager and the checkbox is set
            // to match, so both start in the same state.
            translateProxy.OnTranslateShowTooltip(true);
            bCheck.IsChecked = true;
            

            // The list lookups are not null-checked. They are added in body, header, footer,
            // textbox, comment, footnote, endnote order, which must match TranslateType because
            // handlers index translateLists with that enum.
            List translateBodyList = this.Find("IDC_ListTranslateBody", true) as List;
            translateLists.Add(translateBodyList);
            List translateHeaderList = this.Find("IDC_ListTranslateHeader", true) as List;
            translateLists.Add(translateHeaderList);
            List translateFooterList = this.Find("IDC_ListTranslateFooter", true) as List;
            translateLists.Add(translateFooterList);
            List translateTextBoxList = this.Find("IDC_ListTranslateTextBox", true) as List;
            translateLists.Add(translateTextBoxList);
            List translateCommentList = this.Find("IDC_ListTranslateComment", true) as List;
            translateLists.Add(translateCommentList);
            List translateFootNoteList = this.Find("IDC_ListTranslateFootNote", true) as List;
            translateLists.Add(translateFootNoteList);
            List translateEndNoteList = this.Find("IDC_ListTranslateEndNote", true) as List;
            translateLists.Add(translateEndNoteList);

            foreach(List item in translateLists)
            {
                item.Commanding += new EventHandler(list_CommandingMenu);
                item.ExecuteContextMenu += new EventHandler(list_ExecuteContextMenu);
            }

            // The panel starts disabled and is enabled only after Update sees a suitable state, or
            // once the document-language combo has been bound.
            EnableControl(false);
        }


        /// <summary>
        /// HelpUtil.CheckEnableWeb is asked about the drive URL. A connection error shows the
        /// network-failure warning and returns false. A cancel returns false with no message. Every
        /// other result counts as usable.
        /// </summary>
        bool CheckEnableWeb()
        {
            HncOfficeModule.NetfficeUtilProxy netfficeUtilProxy = new HncOfficeModule.NetfficeUtilProxy();

            EnableWebState ret = HelpUtil.CheckEnableWeb(Engine, netfficeUtilProxy.GetNetfficeDriveUrl(), "IDS_InternetCheck", "IDS_AppName", true);

            if (ret == EnableWebState.ConnectError)
            {
                string strTransStatus = this.Engine.StringManager.GetString("IDS_TRANS_STATUS_NETWORK_CONNECTION_FAILED", false);

                this.Engine.Framework.WarningMessage(strTransStatus, this.Engine.StringManager.AppName);
                return false;
            }

            if (ret == EnableWebState.Cancel)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// When the panel is shown, web access is checked first. If access fails, the translate
        /// manager is not started. When the panel is hidden, the captions selected in both combos
        /// are saved to the recent manager, keyed by the LanguageMode name. The document-language
        /// combo later reads the Translate entry back.
        /// </summary>
        private void OnVisibilityChanged(object sender, EventArgs e)
        {
            if (VisibilityStatus == Hnc.Controls.AttrType.Visibility.Visible)
            {
                if (!CheckEnableWeb())
                    return;

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null) return;

                // The language step starts only below TRANS_ST_LANGUAGE_END (2). Showing the panel
                // again after languages arrived, or during or after a translation, does not
                // restart it.
                if (translateProxy.GetTranslateState() < TRANS_ST_LANGUAGE_END)
                    translateProxy.OnTranslateLanguageStart();
            }
            else
            {
                if (documentLanguageCombo.ItemsCount != 0)
                {
                    Data data = documentLanguageCombo.GetSelectedItem();

                    if (data != null)
                        HwordApp.RecentManager.SaveTranslateLanguage(LanguageMode.Document.ToString(), data.Caption);
                }

                if (translateLanguageCombo.ItemsCount != 0)
                {
                    Data data = translateLanguageCombo.GetSelectedItem();

                    if (data != null)
                        HwordApp.RecentManager.SaveTranslateLanguage(LanguageMode.Translate.ToString(), data.Caption);
                }
            }
        }

        /// <summary>
        /// Nothing happens while the panel is not visible. This includes error messages, because
        /// LastError runs only inside this method.
        /// </summary>
        public override void Update(int flag)
        {
            if (Visibility != Hnc.Controls.AttrType.Visibility.Visible) return;
            base.Update(flag);

            // A flag of -1 never enters this branch even though every bit is set. For example,
            // 0x4004 takes this branch, while 0x0004 alone falls through to the
            // UPDATE_FLAG_TRANSLATE branch below.
            if ((flag != -1) && ((flag & UPDATE_FLAG_TRANSLATE_STATE) == UPDATE_FLAG_TRANSLATE_STATE))
            {
                // States 2, 4 and 6 enable the controls, while 1 (idle) and 3 (translation
                // running) disable them. At state 2 the translate action is also started and the
                // translate button is refreshed.
                if (translateProxy.GetTranslateState() >= TRANS_ST_LANGUAGE_END && translateProxy.GetTranslateState() != TRANS_ST_TRANSLATION_START)
                {
                    EnableControl(true);

                    if (translateProxy.GetTranslateState() == TRANS_ST_LANGUAGE_END)
                    {
                        translateProxy.OnTranslateAction();
                        translateButton.Update(UPDATE_FLAG_TRANSLATE);
                    }
                }
                else
                {
                    EnableControl(false);
                }

                // Once the state reaches 3 or above, the progress bar and label become visible and
                // the bar takes the proxy's value. Setting Cur raises ValueChanged, which rewrites
                // the percentage label.
                if (translateProxy.GetTranslateState() >= TRANS_ST_TRANSLATION_START)
                {
                    translateProgress.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    translateProgressLabel.Visibility = Hnc.Controls.AttrType.Visibility.Visible;

                    double dVal = translateProxy.GetProgressValue();

                    translateProgress.Cur = dVal;
                }

                LastError();
            }
            else if (HwordUpdaterFlag.IsContain(flag, UPDATE_FLAG_TRANSLATE))
            {
                if (translateProxy.GetTranslateState() == TRANS_ST_TRANSLATION_START)
                {
                    translateProgress.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    translateProgressLabel.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// A nonzero last error is turned into the message from GetTranslateResource, and each
        /// known code gets its own handling. If the error is zero but the state is idle or error,
        /// the network-failure text is shown instead, because the language step did not complete.
        /// </summary>
        private void LastError()
        {
            string strMsg = "";
            int lastError = translateProxy.GetLastError();
        
            if(lastError != 0)
            {
                translateProxy.GetTranslateResource(ref strMsg);
            
                // At the daily limit, the remaining amount is refreshed. If the payment service
                // flag is set and the TFOffice option is off, a yes/no prompt is shown, and Yes
                // runs the TranslateWSLogin command. Otherwise a plain warning is shown.
                if(lastError == HNC_TRANSLATOR_TRANS_EXCEED_DAILY_LIMIT_AMOUNT)     
                {
                    translateProxy.UpdateTranslateRemainAmount();

                    bool bPaymentServiceInfo = translateProxy.IsServiceInfoFlags(HNC_TRANSLATOR_SERVICE_INFO_FLAG_PAYMENT, true);

                    if (bPaymentServiceInfo == true && HwordApp.Framework.IsOption("TFOffice") == false)
                    {
                        if (HwordApp.Framework.WarningMessage(strMsg, "", MESSAGE_BUTTONS_YESNO) == MESSAGE_RESULT_YES)
                        {
                            HwordApp.Framework.OnCommandExecute("TranslateWSLogin");
                            return;
                        }
                    }
                    else
                    {
                            HwordApp.Framework.WarningMessage(strMsg, "");
                    }
                }
                else if(lastError == HNC_TRANSLATOR_TRANS_EXCEED_CHARGED_AMOUNT)     
                {
                    // At the charged-amount limit, a Yes answer starts the pay-now flow. A No
                    // answer does nothing further.
                    if (HwordApp.Framework.WarningMessage(strMsg, "", MESSAGE_BUTTONS_YESNO) == MESSAGE_RESULT_YES)
                    {
                        translateProxy.OnPayNowTranslation();
                    }
                }
                else if (lastError == HNC_TRANSLATOR_TRANS_INVALID_USER_TOKEN) 
                {
                    // For an invalid token, a warning appears only if the session check also
                    // fails. The user is then logged out and the remaining amount is refreshed. If
                    // the session still checks as valid, no message is shown.
                    HncOfficeModule.HncTranslatorSessionUIProxy translatorSessionProxy = new HncOfficeModule.HncTranslatorSessionUIProxy();

                    if (!translatorSessionProxy.CheckValidSession())
                    {
                        HwordApp.Framework.WarningMessage(strMsg, "");

                        translatorSessionProxy.Logout();
                        translateProxy.UpdateTranslateRemainAmount();
                    }
                }
                else
                {
                    HwordApp.Framework.WarningMessage(strMsg, "");
                }
            }
            else if(translateProxy.GetTranslateState()  == TRANS_ST_IDLE 
                || translateProxy.GetTranslateState()  == TRANS_ST_ERROR_STATE)
            {
                strMsg = HwordApp.StringManager.GetString("IDS_TRANS_STATUS_NETWORK_CONNECTION_FAILED", false);
                HwordApp.Framework.WarningMessage(strMsg, "");
            }
        }

        /// <summary>
        /// Reset runs only from state 2 onward, since before that there is nothing to undo. It
        /// resets the manager, empties the lists, hides the progress controls and sets the label
        /// back to "0%".
        /// </summary>
        public void TranslateReset()
        {
            if (translateProxy == null) return;

            if (translateProxy.GetTranslateState() >= TRANS_ST_LANGUAGE_END)
            {
                translateProxy.OnTranslateReset();

                RemoveAllTranslateItem();

                translateProgress.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                translateProgressLabel.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                translateProgressLabel.Caption = "0%";
            }
        }


        /// <summary>
        /// Opening the login menu with a session that is logged in but no longer valid warns the
        /// user first. It then logs out of the space config, the drive utility and the translator
        /// session. If the utility is unusable or its protocol module fails to initialise, the
        /// method returns before the logouts and also skips the frame update.
        /// </summary>
        void loginButton_SubmenuOpend(object sender, EventArgs e)
        {
            HncOfficeModule.HncTranslatorSessionUIProxy translatorSessionProxy = new HncOfficeModule.HncTranslatorSessionUIProxy();

            if (translatorSessionProxy.IsLogined() && !translatorSessionProxy.CheckValidSession())
            {
                string strMsg = HwordApp.StringManager.GetString("IDS_TRANS_STATUS_INVALID_USER_TOKEN", false);

                HwordApp.Framework.WarningMessage(strMsg, "");
            
                HncOfficeModule.NetfficeUtilProxy netfficeAppRenameProxy = new HncOfficeModule.NetfficeUtilProxy();

                if (netfficeAppRenameProxy.IsUsable() == false)
                {
                    return;
                }

                if(netfficeAppRenameProxy.InitProtocolModule() == false)
                {
                    return;
                }
            
                HncSpaceConfigUtil.Logout(HwordApp.ControlEngine);
                netfficeAppRenameProxy.NetfficeLogout();

                translatorSessionProxy.Logout();
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            // Refreshing the frame with UPDATE_FLAG_TRANSLATE updates the translate-related UI
            // after any login change.
            frame.Update(UPDATE_FLAG_TRANSLATE);
        }

        /// <summary>
        /// The target-language list is fetched for the selected document-language index. A null
        /// list disables the target combo and leaves the code unset.
        /// </summary>
        void documentLanguageCombo_BindCommanding(object sender, EventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            int curDocSelectIndex = documentLanguageCombo.SelectedIndex;
            string[] pLanguageList = frame.FrameProxy.GetTranslateManager().GetTranslateLanguage(curDocSelectIndex);

            if (pLanguageList == null)
            {
                translateLanguageCombo.IsEnabled = false;
                return;
            }

            // Only the first fill, when the combo is empty, restores the saved target language.
            // Later rebinds clear the combo and fall back to index 0.
            bool bFirst = translateLanguageCombo.ItemsCount == 0 ? true : false;

            string strRecent = string.Empty;

            if (bFirst)
            {
                strRecent = HwordApp.RecentManager.LoadTranslateLanguage(LanguageMode.Translate.ToString());
            }
            else
            {
                translateLanguageCombo.RemoveAll();
            }
            
            // The selection index comes from the last entry equal to the saved caption, and
            // defaults to 0. For example, a list of A, B, C with saved "B" selects index 1, and
            // the manager then gets code 1.
            int i = 0;
            foreach (String strLanguage in pLanguageList)
            {
                translateLanguageCombo.AddItem(new Data(strLanguage, null));

                if (strRecent != null &&
                    strRecent.Length > 0 &&
                    (strLanguage.Equals(strRecent) == true)){
                    i = (translateLanguageCombo.ItemsCount - 1);
                }
            }

            translateLanguageCombo.SelectedIndex = i;
            frame.FrameProxy.GetTranslateManager().SetTranslateLanguageCode(translateLanguageCombo.SelectedIndex);
            EnableControl(true);
        }

        void translateLanguageCombo_BindCommanding(object sender, EventArgs e)
        {
            RemoveAllTranslateItem();
        }

        void translateButton_Commanding(object sender, EventArgs e)
        {
            if (translateProxy.GetTranslateState() == TRANS_ST_TRANSLATION_READY)
            {
                 int ret = translateProxy.GetTranslateState();
            }
        }

        /// <summary>
        /// The memo choice is enabled only when InsertMemo is enabled and no list other than the
        /// body list has items. For example, a single header result disables it.
        /// </summary>
        void translateAllButton_SubmenuOpend(object sender, EventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            HwordCommand command = HwordApp.CommandManager.GetCommand("InsertMemo") as HwordCommand;
            bool bEnableMemo = command.IsEnabled;
            if (bEnableMemo == true)
            {
                List head = translateLists[(int)TranslateType.TRANSLATE_BODY];
                foreach (List item in translateLists)
                {
                    if (!head.Equals(item) && item.ItemsCount > 0)
                    {
                        bEnableMemo = false;
                        break;
                    }
                }
            }

            Button win = sender as Button;

            // Memo
            Button memoBtn = win.Children[2] as Button;
            // The memo entry is taken as the third child of the sender. This depends on the
            // submenu's child order.
            memoBtn.IsEnabled = bEnableMemo;
        }

        void resetButton_Commanding(object sender, EventArgs e)
        {
            TranslateReset();
        }

        /// <summary>
        /// The progress value is truncated, not rounded, so 42.7 is shown as "42%".
        /// </summary>
        void Progress_ValueChanged(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.Progress win = sender as Hnc.Controls.Widgets.Progress;
            if (win == null) return;

            int nVal = (int)win.Cur;
            translateProgressLabel.Caption = nVal.ToString() + '%';
        }

        /// <summary>
        /// Results are overwritten into the document before the lists are cleared. Focus then
        /// returns to the main view, if there is an active frame.
        /// </summary>
        void allApplyOverwriteButton_Commanding(object sender, EventArgs e)
        {
            translateProxy.OnAllApplyOverwrite();

            RemoveAllTranslateItem();

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            frame.SetFocusMainView();
        }

        /// <summary>
        /// The pre-paragraph, post-paragraph and as-comment buttons share this handler. Here they
        /// only empty the lists and disable the result buttons.
        /// </summary>
        void allApplyButton_Commanding(object sender, EventArgs e)
        {
            RemoveAllTranslateItem();
        }

        /// <summary>
        /// The selection is cleared in every other list, so at most one list holds a selection. The
        /// method returns before clearing if the context menu or the active frame is unavailable.
        /// </summary>
        void list_CommandingMenu(object sender, EventArgs e)
        {
            List win = sender as List;
            if (win == null) return;

            ContextMenu contextMenu = HwordApp.ContextMenuManager.Load("IDC_Translate", true);
            if (contextMenu == null) return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            foreach (List item in translateLists)
            {
                if (!win.Equals(item))
                {
                    item.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// The selections in the other lists are cleared as in list_CommandingMenu, and then the
        /// menu opens on the sender. "TranslateAsComment" stays visible only for the body list, at
        /// TranslateType index 0, and only while InsertMemo is enabled.
        /// </summary>
        void list_ExecuteContextMenu(object sender, EventArgs e)
        {
            List win = sender as List;
            if (win == null) return;

            ContextMenu contextMenu = HwordApp.ContextMenuManager.Load("IDC_Translate", true);
            if (contextMenu == null) return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            foreach (List item in translateLists)
            {
                if (!win.Equals(item))
                {
                    item.SelectedIndex = -1;
                }
            }

            int index = translateLists.IndexOf(win);

            HwordCommand command = HwordApp.CommandManager.GetCommand("InsertMemo") as HwordCommand;
            bool bEnableMemo = command.IsEnabled;

            if (index != (int)TranslateType.TRANSLATE_BODY || !bEnableMemo)
                contextMenu.HideCommandItem("TranslateAsComment", true);

            HwordApp.ContextMenuManager.Open(contextMenu, win, win);
        }
        #endregion

        #region Internal util Functionality
        /// <summary>
        /// Each list is emptied and its parent container is collapsed. The reset, overwrite and
        /// translate-all buttons are then disabled, because nothing is left to apply.
        /// </summary>
        private void RemoveAllTranslateItem()
        {
            foreach (List item in translateLists)
            {
                item.RemoveAll();
                item.Parent.Visibility = Hnc.Controls.AttrType.Visibility.None;
            }
            resetButton.IsEnabled = false;
            allApplyOverwriteButton.IsEnabled = false;
            translateAllButton.IsEnabled = false;
        }
        /// <summary>
        /// With an active license, the flag sets the combos and buttons, but the result buttons
        /// stay enabled only if at least one list holds items. bEmpty turns true on the first
        /// non-empty list found. With an expired license, the flag still sets the combos and the
        /// reset button, while overwrite and translate-all are always disabled.
        /// </summary>
        private void EnableControl(bool enable)
        {
            if (HwordApp.Instance.EngineProxy.IsLicenseExpired() == false)
            {
                documentLanguageCombo.IsEnabled = enable;
                translateLanguageCombo.IsEnabled = enable;
                resetButton.IsEnabled = enable;
                allApplyOverwriteButton.IsEnabled = enable;
                translateAllButton.IsEnabled = enable;

                bool bEmpty = false;

                foreach (List list in translateLists)
                {
                    if (list.ItemsCount > 0)
                    {
                        bEmpty = true;
                        break;
                    }
                }

                if (bEmpty == false)
                {
                    resetButton.IsEnabled = false;
                    allApplyOverwriteButton.IsEnabled = false;
                    translateAllButton.IsEnabled = false;
                    return;
                }
            }
            else
            {
                documentLanguageCombo.IsEnabled = enable;
                translateLanguageCombo.IsEnabled = enable;
                resetButton.IsEnabled = enable;
                allApplyOverwriteButton.IsEnabled = false;
                translateAllButton.IsEnabled = false;

                return;
            }
        }
        #endregion
        #region Constants

        /// <summary>
        /// This bit is passed to IsServiceInfoFlags to decide whether the daily-limit message
        /// offers a login prompt.
        /// </summary>
        private const int HNC_TRANSLATOR_SERVICE_INFO_FLAG_PAYMENT = 0x02;

        private const int HNC_TRANSLATOR_TRANS_EXCEED_DAILY_LIMIT_AMOUNT = 211;
        private const int HNC_TRANSLATOR_TRANS_EXCEED_CHARGED_AMOUNT     = 212;
        private const int HNC_TRANSLATOR_TRANS_INVALID_USER_TOKEN        = 213;

        /// <summary>
        /// These state values are compared by order, so their numeric order carries meaning, for
        /// example in the &gt;= TRANS_ST_LANGUAGE_END tests.
        /// </summary>
        private const int TRANS_ST_IDLE                 = 1;
        private const int TRANS_ST_LANGUAGE_END         = 2;
        private const int TRANS_ST_TRANSLATION_START    = 3;
        private const int TRANS_ST_TRANSLATION_READY    = 4;
        private const int TRANS_ST_ERROR_STATE          = 6;

        private const int UPDATE_FLAG_TRANSLATE         = 0x0004;
        private const int UPDATE_FLAG_TRANSLATE_STATE   = 0x4000;

        /// <summary>
        /// These values are passed to WarningMessage as its button set and compared against its
        /// result to detect the Yes answer.
        /// </summary>
        private const int MESSAGE_BUTTONS_YESNO         = 4;
        private const int MESSAGE_RESULT_YES            = 6;

        #endregion
        #region Member variables

        private bool disposed;
        /// <summary>
        /// This list holds the seven result lists in TranslateType order. It is filled once in
        /// OnInitialized and cleared on dispose.
        /// </summary>
        private List<List> translateLists = new List<List>();
        private Button loginButton;
        private Combo documentLanguageCombo;
        private Combo translateLanguageCombo;
        private Button translateButton;
        private Button resetButton;
        private Button translateAllButton;
        private Progress translateProgress;
        private Label translateProgressLabel;
        private Button allApplyOverwriteButton;
        private Button allApplyPreParagraphButton;
        private Button allApplyPostParagraphButton;
        private Button allApplyAsCommentButton;
        private HwordTranslateManagerProxy translateProxy;
        private enum TranslateType { TRANSLATE_BODY, TRANSLATE_HEADER, TRANSLATE_FOOTER, TRANSLATE_TEXTBOX, TRANSLATE_COMMENT, TRANSLATE_FOOTNOTE, TRANSLATE_ENDNOTE }
        #endregion
    }
}
