/*
 * Implements the translation workspace panel commands as nested actor classes, each overriding
 * OnRun to pass one panel action to the active frame's translate manager proxy. Actors that derive
 * from TranslateWorkspaceActor share OnInit, which fills an instance proxy field and the two
 * language combos. The combos are held in static fields, so every instance reads whatever the most
 * recent OnInit stored. Several actors ignore the cached proxy and fetch it again from the active
 * frame when they run. The login, pay and logout actors drive the account session through session,
 * utility and config helpers. The context actors apply one translation result picked from a list
 * and usually remove it from that list.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncOfficeModule;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

namespace Hword.Actor.Translate
{
    internal class TranslateWorkspaceActor : HwordFrameActor
    {
        #region Initialize

        /// <summary>
        /// Static, so every actor instance reads the combo found by the latest OnInit; the language
        /// actors that read it assume OnInit has already set it.
        /// </summary>
        protected static Combo documentLanguageCombo = null;
        protected static Combo translateLanguageCombo = null;
        protected static List resultList = null;
        
        /*
         * DerivedClasses
        */
        private class TranslateWSLoginActor : TranslateWorkspaceActor
        {
            /// <summary>
            /// With a login present, a valid session ends the command with no change, and an
            /// invalid one shows a warning and logs out. With no login, it opens the web login
            /// dialog and, on success, marks the session logged in and refreshes the remaining
            /// translation amount. Returns false only when the utility proxy, its protocol module
            /// or the login dialog is not usable, so a cancelled dialog still returns true.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HncTranslatorSessionUIProxy transUIProxy = new HncTranslatorSessionUIProxy();
                if (transUIProxy.IsLogined()) //로그아웃 상황 (계정관리)
                {
                    if (transUIProxy.CheckValidSession())
                    {
                        return true;
                    }
                        
                    // 유효하지 않은 계정
                    string inValidUserMsg = HwordApp.StringManager.GetString("IDS_TRANS_STATUS_INVALID_USER_TOKEN");
                    // The warning comes before the usability checks, so the user sees it even when
                    // an early return false skips the logout steps below.
                    HwordApp.Framework.WarningMessage(inValidUserMsg);

                    NetfficeUtilProxy utilProxy = new NetfficeUtilProxy();
                    if (!utilProxy.IsUsable())
                        return false;

                    if (!utilProxy.InitProtocolModule())
                        return false;

                    // Logout runs in the order config, service, then translator session, and only
                    // after both utility checks have passed.
                    HncSpaceConfigUtil.Logout(HwordApp.ControlEngine);

                    utilProxy.NetfficeLogout();

                    transUIProxy.Logout();
                }
                else //로그인 상황 (로그인)
                {
                    NetfficeUtilProxy utilProxy = new NetfficeUtilProxy();
                    if (!utilProxy.IsUsable())
                        return false;

                    if (!utilProxy.InitProtocolModule())
                        return false;

                    if (!NetfficeLoginWebViewDlg.IsUsable())
                        return false;

                    NetfficeLoginWebViewDlg dlg = new NetfficeLoginWebViewDlg(HwordApp.ControlEngine);

                    // ShowDialog returns a nullable bool; only an explicit true counts as a login,
                    // so false and null both skip the login steps but still reach Dispose.
                    bool? result = dlg.ShowDialog();
                    if (result == true)
                    {
                        {
                            utilProxy = new NetfficeUtilProxy();
                            // Configs are downloaded only when the package exists at the path
                            // built from the engine's version name, that is Windows/ followed by
                            // that name and /Configs.zip.
                            if (utilProxy.IsConfigExist("HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwordApp.ControlEngine.PathManager.VersionName)))
                                HncSpaceConfigUtil.DownloadConfigs(HwordApp.ControlEngine);
                        }

                        // The translator session is marked logged in only after any config
                        // download, and the remaining amount is refreshed through the proxy that
                        // OnInit cached.
                        transUIProxy.Login();
                        translateProxy.UpdateTranslateRemainAmount();
                    }

                    // Reached on both dialog outcomes, so the dialog is disposed whether or not
                    // the login succeeded.
                    dlg.Dispose();
                }
                return true;
            }
        }

        private class TranslateWSAccountSettingActor : TranslateWorkspaceActor
        {
            /// <summary>
            /// Uses the proxy cached by OnInit rather than looking it up from the active frame at
            /// run time.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                translateProxy.OnAccountSetting();
                return true;
            }
        }

        private class TranslateWSRefreshCapacityActor : TranslateWorkspaceActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                translateProxy.OnRefreshTranslationCapacity();
                return true;
            }
        }

        /// <summary>
        /// Derives from HwordFrameActor rather than TranslateWorkspaceActor, so it gets none of the
        /// shared OnInit setup; it looks up and null-checks the proxy itself before starting expert
        /// translation.
        /// </summary>
        private class TranslateExpertActor : HwordFrameActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                if (translateProxy == null)
                    return false;

                translateProxy.OnExpertTranslation();
                return true;
            }
        }

        private class TranslateWSLogoutActor : TranslateWorkspaceActor
        {
            /// <summary>
            /// Asks for confirmation first and returns false when the user does not press OK. A
            /// confirmed logout clears the config, service and translator sessions in that order,
            /// then refreshes the remaining amount.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                string appName = HwordApp.ControlEngine.StringManager.AppName;
                string strMessage = HwordApp.StringManager.GetString("IDS_LogoutMsg");
                // The box flags are OR-ed together to get OK/Cancel buttons with an exclamation
                // icon, and the int result is compared against IDOK.
                if (HwordApp.Framework.ShowMessageBox(strMessage, appName, (int)(nMsgBoxType.MB_OKCANCEL | nMsgBoxType.MB_ICONEXCLAMATION)) == (int)nMsgBoxResult.IDOK)
                {
                    NetfficeUtilProxy utilProxy = new NetfficeUtilProxy();
                    if (!utilProxy.IsUsable())
                        return false;

                    if (!utilProxy.InitProtocolModule())
                        return false;

                    HncSpaceConfigUtil.Logout(HwordApp.ControlEngine);

                    utilProxy.NetfficeLogout();

                    HncTranslatorSessionUIProxy transUIProxy = new HncTranslatorSessionUIProxy();
                    transUIProxy.Logout();

                    translateProxy.UpdateTranslateRemainAmount();

                    return true;
                }

                return false;
            }
        }

        private class TranslateWSPayNowActor : TranslateWorkspaceActor
        {
            /// <summary>
            /// With a valid session it starts payment, with an invalid one it warns and logs out,
            /// and with no login it runs the same web login as the login actor. Every path that
            /// gets past the usability checks ends by refreshing the remaining amount, a cancelled
            /// login included.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HncTranslatorSessionUIProxy transUIProxy = new HncTranslatorSessionUIProxy();
                if (transUIProxy.IsLogined()) //결재
                {
                    if (transUIProxy.CheckValidSession())
                    {
                        translateProxy.OnPayNowTranslation();
                    }
                    else
                    {
                        // 유효하지 않은 계정
                        string inValidUserMsg = HwordApp.StringManager.GetString("IDS_TRANS_STATUS_INVALID_USER_TOKEN");
                        HwordApp.Framework.WarningMessage(inValidUserMsg);

                        NetfficeUtilProxy utilProxy = new NetfficeUtilProxy();
                        if (!utilProxy.IsUsable())
                            return false;

                        if (!utilProxy.InitProtocolModule())
                            return false;

                        HncSpaceConfigUtil.Logout(HwordApp.ControlEngine);

                        utilProxy.NetfficeLogout();

                        transUIProxy.Logout();
                    }
                }
                else //로그인
                {
                    NetfficeUtilProxy utilProxy = new NetfficeUtilProxy();
                    if (!utilProxy.IsUsable())
                        return false;

                    if (!utilProxy.InitProtocolModule())
                        return false;

                    if (!NetfficeLoginWebViewDlg.IsUsable())
                        return false;

                    NetfficeLoginWebViewDlg dlg = new NetfficeLoginWebViewDlg(HwordApp.ControlEngine);

                    bool? result = dlg.ShowDialog();
                    if (result == true)
                    {
                        {
                            utilProxy = new NetfficeUtilProxy();
                            if (utilProxy.IsConfigExist("HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwordApp.ControlEngine.PathManager.VersionName)))
                                HncSpaceConfigUtil.DownloadConfigs(HwordApp.ControlEngine);
                        }

                        transUIProxy.Login();
                    }

                    dlg.Dispose();
                }
                // Shared by all three branches, which is why the login branch above has no refresh
                // of its own.
                translateProxy.UpdateTranslateRemainAmount();
                return true;
            }
        }

        private class TranslateWSDocumentLanguageActor : TranslateWorkspaceActor
        {
            /// <summary>
            /// Fetches the proxy again from the active frame, hiding the inherited field, and
            /// passes the combo's selected position itself as the language code.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                translateProxy.SetDocumentLanguageCode(documentLanguageCombo.SelectedIndex);

                return true;
            }
        }

        private class TranslateWSTranslateLanguageActor : TranslateWorkspaceActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

				// The current translation is reset before the new target language is stored.
				translateProxy.OnTranslateReset();
                translateProxy.SetTranslateLanguageCode(translateLanguageCombo.SelectedIndex);

                return true;
            }
        }

        private class TranslateLanguageExchangeActor : TranslateWorkspaceActor
        {
            /// <summary>
            /// Swaps source and target. With document language A and target B, it selects B in the
            /// document combo and stores its index. It then asks the manager which targets are
            /// available for that index, refills the target combo with them, selects A there, and
            /// resets and stores the new target index.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                Data documentLanguage = documentLanguageCombo.GetSelectedItem();
                Data translateLanguage = translateLanguageCombo.GetSelectedItem();

                // The old document caption is kept before the document combo changes, because it
                // becomes the new target selection.
                string strDocLanguage = documentLanguage.Caption;
                // The lookup is by caption, so the target caption has to appear in the document
                // combo's list as well.
                int idx = documentLanguageCombo.GetItemIndex(translateLanguage.Caption);
                documentLanguageCombo.SelectedIndex = idx;
                translateProxy.SetDocumentLanguageCode(idx);

                string[] languages = activeFrame.FrameProxy.GetTranslateManager().GetTranslateLanguage(idx);

                // With no languages for the new source, both combos are disabled and the command
                // fails. The document language has already been switched by then, and the target
                // combo is left as it was.
                if (languages == null)
                {
                    documentLanguageCombo.IsEnabled = false;
                    translateLanguageCombo.IsEnabled = false;
                    return false;
                }

                // The target list is rebuilt from scratch because its options come from the newly
                // chosen source language.
                translateLanguageCombo.RemoveAll();
                foreach (string str in languages)
                {
                    translateLanguageCombo.AddItem(new Data(str));
                }

                translateLanguageCombo.SelectedIndex = translateLanguageCombo.GetItemIndex(strDocLanguage);

                // As in the target-language actor, the reset comes before the new target code is
                // stored.
                translateProxy.OnTranslateReset();
                translateProxy.SetTranslateLanguageCode(translateLanguageCombo.SelectedIndex);

                return true;
            }
        }

        private class TranslateWSStartActor : TranslateWorkspaceActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                translateProxy.OnTranslateStart();

                return true;
            }
        }

        private class TranslateWSHelpActor : TranslateWorkspaceActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                translateProxy.OnTranslateHelp();

                return true;
            }
        }

        private class TranslateWSResultActor : TranslateWorkspaceActor
        {
            /// <summary>
            /// The sender must be a List, and the picked item's Tag must hold a TranslateData whose
            /// story type and item ID tell the manager which translation to select.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                if (!(args.Sender is Hnc.Controls.Widgets.List))
                    return false;

                Hnc.Controls.Widgets.List dropDownList = args.Sender as Hnc.Controls.Widgets.List;
                if (dropDownList == null)
                    return false;

                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;

                Hnc.Controls.Data selectItem = dropDownList.SelectedItem;
                // A direct cast, so a Tag of any other type throws InvalidCastException instead of
                // returning false.
                TranslateData translateData = (TranslateData)selectItem.Tag;
                activeFrame.FrameProxy.GetTranslateManager().SelectTranslationItem(
                    translateData.storyType,
                    translateData.itemId
                    );

                return true;
            }
        }

        private class TranslateWSShowToolTipActor : TranslateWorkspaceActor
        {
            /// <summary>
            /// Reads the show-tooltip check box from the current frame's workspace; comparing
            /// IsChecked with true maps an indeterminate null state to false.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                Check tooltipCheckbox = FindControl("IDC_CHECK_TranslateShowToolTip", true) as Check;
                if (tooltipCheckbox == null)
                    return false;

                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                translateProxy.OnTranslateShowTooltip(tooltipCheckbox.IsChecked == true);

                return true;
            }
        }

        private class TranslateWSApplyDefaultFormatActor : TranslateWorkspaceActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                // Same pattern as the tooltip actor, so an unchecked or indeterminate box turns
                // default formatting off.
                Check applyDefaultFormatCheckbox = FindControl("IDC_CHECK_TranslateApplyDefaultFormat", true) as Check;
                if (applyDefaultFormatCheckbox == null)
                    return false;

                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                translateProxy.SetApplyDefaultFormat(applyDefaultFormatCheckbox.IsChecked == true);

                return true;
            }
        }

        /// <summary>
        /// The three bulk actors that follow differ only in the manager call: apply every result
        /// before paragraphs, after paragraphs, or as comments.
        /// </summary>
        private class TranslateWSAllApplyPreParagraphActor : TranslateWorkspaceActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                translateProxy.OnAllApplyPreParagraph();

                return true;
            }
        }

        private class TranslateWSAllApplyPostParagraphActor : TranslateWorkspaceActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                translateProxy.OnAllApplyPostParagraph();

                return true;
            }
        }

        private class TranslateWSAllApplyAsCommentActor : TranslateWorkspaceActor
        {
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                HwordTranslateManagerProxy translateProxy = activeFrame.FrameProxy.GetTranslateManager();

                translateProxy.OnAllApplyAsComment();

                return true;
            }
        }


        /// <summary>
        /// Base for the context-menu apply actors. Each subclass only sets actionType in its
        /// constructor, and OnRun uses that value to choose how the chosen result is applied.
        /// </summary>
        private class TranslateWorkspaceContextActor : HwordFrameActor
        {
            /// <summary>
            /// Holds an actorType value as an int; any value outside the enum makes OnRun return
            /// false.
            /// </summary>
            public int actionType;

            /// <summary>
            /// The members after TRANSLATE_POST_TEXT take the next integers, so PRE_PARAGRAPH is 3,
            /// POST_PARAGRAPH 4, COPY 5 and AS_COMMENT 6.
            /// </summary>
            public enum actorType
            {
                TRANSLATE_OVERWRITE = 0,
                TRANSLATE_PRE_TEXT = 1,
				TRANSLATE_POST_TEXT = 2,
                TRANSLATE_PRE_PARAGRAPH,
                TRANSLATE_POST_PARAGRAPH,
                TRANSLATE_COPY,
                TRANSLATE_AS_COMMENT
            };

            public TranslateWorkspaceContextActor()
            {
                actionType = (int)actorType.TRANSLATE_OVERWRITE;
            }

            /// <summary>
            /// Always reports enabled, so whether anything happens is decided only in OnRun.
            /// </summary>
            protected override bool OnIsEnabled(HwordCommand command)
            {
                return true;
            }

            protected override bool OnRun(RunEventArgs args)
            {
                // The list comes as the second added data rather than as the sender, so AddedDatas
                // has to hold at least two entries.
                if (!(args.AddedDatas[1] is Hnc.Controls.Widgets.List))
                    return false;

                Hnc.Controls.Widgets.List dropDownList = args.AddedDatas[1] as Hnc.Controls.Widgets.List;
                if (dropDownList == null)
                    return false;

                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;

                // The item is chosen by ExecuteIndex rather than by SelectedItem as in the result
                // actor, and the same index is used for the removal below.
                int itemNum = dropDownList.ExecuteIndex;
                Hnc.Controls.Data itemData = dropDownList.GetItemAt(itemNum);
                TranslateData translateData = (TranslateData)itemData.Tag;

                // Every case except TRANSLATE_COPY removes the applied result from the list, so a
                // copied result stays available for another action.
                switch (actionType)
				{
				case (int)(actorType.TRANSLATE_OVERWRITE):
					activeFrame.FrameProxy.GetTranslateManager().OnApplyOverwrite(
						translateData.storyType,
						translateData.itemId);
					dropDownList.RemoveItemAt(itemNum);
					break;

				case (int)(actorType.TRANSLATE_PRE_TEXT):
					activeFrame.FrameProxy.GetTranslateManager().OnApplyPreText(
						translateData.storyType,
						translateData.itemId);
					dropDownList.RemoveItemAt(itemNum);
					break;

				case (int)(actorType.TRANSLATE_POST_TEXT):
					activeFrame.FrameProxy.GetTranslateManager().OnApplyPostText(
						translateData.storyType,
						translateData.itemId);
					dropDownList.RemoveItemAt(itemNum);
					break;

				case (int)(actorType.TRANSLATE_PRE_PARAGRAPH):
					activeFrame.FrameProxy.GetTranslateManager().OnApplyPreParagraph(
						translateData.storyType,
						translateData.itemId);
					dropDownList.RemoveItemAt(itemNum);
					break;

				case (int)(actorType.TRANSLATE_POST_PARAGRAPH):
					activeFrame.FrameProxy.GetTranslateManager().OnApplyPostParagraph(
						translateData.storyType,
						translateData.itemId);
					dropDownList.RemoveItemAt(itemNum);
					break;

				case (int)(actorType.TRANSLATE_COPY):
					activeFrame.FrameProxy.GetTranslateManager().OnApplyCopy(
						translateData.storyType,
						translateData.itemId);
					break;

				case (int)(actorType.TRANSLATE_AS_COMMENT):
					activeFrame.FrameProxy.GetTranslateManager().OnApplyAsComment(
						translateData.storyType,
						translateData.itemId);
					dropDownList.RemoveItemAt(itemNum);
					break;

				default:
					return false;
				}
				// Once the list is empty its parent is hidden. For example, overwriting with the
				// only remaining result hides the whole result area.
				if (dropDownList.ItemsCount == 0)
				    dropDownList.Parent.Visibility = Visibility.Hide;
				return true;
            }
        }

        /// <summary>
        /// This subclass and the ones after it only fix actionType, so a command is bound to one
        /// apply mode by the class it uses.
        /// </summary>
        private class TranslateApplyActor : TranslateWorkspaceContextActor
        {
            public TranslateApplyActor()
            {
                actionType = (int)actorType.TRANSLATE_OVERWRITE;
            }
        }

        private class TranslatePreTextActor : TranslateWorkspaceContextActor
        {
            public TranslatePreTextActor()
            {
                actionType = (int)actorType.TRANSLATE_PRE_TEXT;
            }
        }

        private class TranslatePostTextActor : TranslateWorkspaceContextActor
        {
            public TranslatePostTextActor()
            {
                actionType = (int)actorType.TRANSLATE_POST_TEXT;
            }
        }

        private class TranslatePreParaActor : TranslateWorkspaceContextActor
        {
            public TranslatePreParaActor()
            {
                actionType = (int)actorType.TRANSLATE_PRE_PARAGRAPH;
            }
        }

        private class TranslatePostParaActor : TranslateWorkspaceContextActor
        {
            public TranslatePostParaActor()
            {
                actionType = (int)actorType.TRANSLATE_POST_PARAGRAPH;
            }
        }

        private class TranslateAsCommentActor : TranslateWorkspaceContextActor
        {
            public TranslateAsCommentActor()
            {
                actionType = (int)actorType.TRANSLATE_AS_COMMENT;
            }
        }

        private class TranslateCopyActor : TranslateWorkspaceContextActor
        {
            public TranslateCopyActor()
            {
                actionType = (int)actorType.TRANSLATE_COPY;
            }
        }

        private class TranslateWSHistoryActor : HwordFrameActor
        {
            /// <summary>
            /// Derives from HwordFrameActor, so it skips the shared OnInit and calls the manager
            /// straight from the active frame.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                    return false;
                activeFrame.FrameProxy.GetTranslateManager().OnPreviousHistory();
                return true;
            }
        }

        /// <summary>
        /// Runs the base setup first, then caches the active frame's translate manager and looks up
        /// both language combos; any missing piece makes initialisation fail. The document combo is
        /// stored before the target combo is checked, so a failure on the second still replaces the
        /// static first one.
        /// </summary>
        protected override bool OnInit(HwordCommand command)
        {
            if (!(base.OnInit(command)))
                return false;

            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
                return false;

            translateProxy = activeFrame.FrameProxy.GetTranslateManager();
            if (translateProxy == null)
                return false;

            documentLanguageCombo = FindControl("IDC_COMBO_DocumentLanguage", true) as Combo;
            if (documentLanguageCombo == null)
                return false;

            translateLanguageCombo = FindControl("IDC_COMBO_TranslateLanguage", true) as Combo;
            if (translateLanguageCombo == null)
                return false;
            return true;
        }

        /// <summary>
        /// Searches the workspace of HwordApp.FrameManager.CurrentFrame and passes descendant
        /// straight through to Find.
        /// </summary>
        private static Hnc.Controls.Views.View FindControl(string id, bool descendant)
        {
            return HwordApp.FrameManager.CurrentFrame.WorkspaceManager.Find(id, descendant);
        }

        #endregion

        #region Field(s)

        /// <summary>
        /// Set by OnInit and used by the login, logout, pay, account and capacity actors. Actors
        /// that fetch the proxy themselves declare a local of the same name that hides it.
        /// </summary>
        private HwordTranslateManagerProxy translateProxy = null;

        #endregion

        #region Property(ies)
        #endregion

        #region Method(s)
        #endregion

        #region Event(s)
        #endregion

        #region Reference(s)
        #endregion
    }
}
