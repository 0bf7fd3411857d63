/*
 * Drives the translation toolbar and translation tool widgets of the active frame: enabled state,
 * visibility, captions, tooltips and list contents. Each updater reads
 * HwordFrameManager.Instance.ActiveFrame and asks its translate manager for state, amounts,
 * languages or result data. Login-dependent updaters create an HncTranslatorSessionUIProxy, call
 * UpdateSession before IsLogined, and Dispose it afterwards. Visibility of the login, pay, expert
 * and amount items depends on service info flags 2 and 4 together with the "TFOffice" framework
 * option, which collapses them when set. The result updater fills each List widget incrementally
 * and colours items the manager reports as invalid in red.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Translate
{
    /// <summary>
    /// 본문 번역 업데이터 입니다.
    /// </summary>
    class TranslateTextUpdater : TranslateUpdater
    {
        /// <summary>
        /// Stores 3 in the inherited translateReserveType; the paragraph updater stores 2, so the
        /// value separates body translation from selected-paragraph translation.
        /// </summary>
        public TranslateTextUpdater()
        {
            translateReserveType = 3;
        }

        /// <summary>
        /// Enabled only when the frame has a marker, the document is not in protection state and
        /// not read-only; the checks run in that order and the first failing one returns false.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null)
                return false;

            // Protection state comes from the document-properties handler reached through the
            // marker's status manager.
            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            bool bReadOnlyMode = frame.Document.GetReadOnlyMode();
            if (bReadOnlyMode)
                return false;

            return true;
        }
    }
    
    /// <summary>
    /// 번역 툴바 - 번역 언어 선택 업데이터 입니다.
    /// </summary>
    class SelectTranslationLanguageUpdater : HwordUpdater
    {
        /// <summary>
        /// Applies the same marker, protection and read-only checks as the body translation updater
        /// to the language selection control.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null)
                return false;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            bool bReadOnlyMode = frame.Document.GetReadOnlyMode();
            if (bReadOnlyMode)
                return false;

            return true;
        }
    }

    /// <summary>
    /// 번역툴 - 로그인 사용자 업데이터 입니다.
    /// </summary>
    class TranslateWSLoginUpdater : HwordUpdater
    {
        /// <summary>
        /// Holds the button's original command, captured on the first update, so the logged-out
        /// branch can put it back after the logged-in branch clears CommandRef.
        /// </summary>
        Command commandRef;
        /// <summary>
        /// The login button is shown only when IsServiceInfoFlags(2, true) holds and the "TFOffice"
        /// option is off; otherwise it is collapsed.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            Button btn = widget as Button;
            if (btn == null) return;

            if (frame.FrameProxy.GetTranslateManager().IsServiceInfoFlags(2, true))
                btn.Visibility = btn.Engine.Framework.IsOption("TFOffice") ? AttrType.Visibility_Collapsed : AttrType.Visibility_Visible;
            else
                btn.Visibility = AttrType.Visibility_Collapsed;
        }

        /// <summary>
        /// Switches the button between two forms: a gallery with the account name and a submenu
        /// when logged in, and a normal button with the login command when logged out.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button btn = widget as Button;
            if (btn == null) return;

            string ToolTip = string.Empty;

            // A new session proxy is made on every update; UpdateSession runs before IsLogined so
            // the login test sees refreshed session data.
            HncOfficeModule.HncTranslatorSessionUIProxy hts = new HncOfficeModule.HncTranslatorSessionUIProxy();
            // Captured before the logged-in branch sets CommandRef to null, otherwise the saved
            // value would be null and the command could not be restored.
            if (commandRef == null)
                commandRef = btn.CommandRef;
            hts.UpdateSession();
            if (hts.IsLogined())
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null) return;

                ToolTip = frame.FrameProxy.GetTranslateManager().GetUserAccount();
                btn.CommandRef = null;
                btn.ButtonStyle = ButtonStyle.Gallery;
                // The submenu is built only when the button has no children, so repeated updates
                // add no duplicate entries; the logged-out branch clears the children, so the next
                // login rebuilds them with the current account name.
                if (btn.Children.Count < 1)
                {
                    // First child is a disabled, event-locked button without mnemonic that only
                    // shows the account name at the top of the menu.
                    Button NameBtn = new Button(HwordApp.ControlEngine);
                    NameBtn.HideMnemonic();
                    NameBtn.IsSupportMnemonic = false;
                    NameBtn.IsContentEnabled = false;
                    NameBtn.IsEnabled = false;
                    NameBtn.Caption = frame.FrameProxy.GetTranslateManager().GetUserAccount(); ;
                    NameBtn.ToolTip = string.Empty;
                    NameBtn.IsEventLock = true;
                    btn.Add(NameBtn, "");
                    StringManager stringManager = HwordApp.ControlEngine.StringManager;
                    // Entries follow as account manager, optional expert, refresh capacity and
                    // logout, split by separators; the last argument is the access key letter of
                    // each entry.
                    btn.Add(stringManager.GetString("IDS_TranslateAccountManager"), "TranslateWSAccountSetting", null, "A");
                    // The expert entry and its separator are added only when IsServiceInfoFlags(4,
                    // true) holds and the "TFOffice" option is off.
                    if (frame.FrameProxy.GetTranslateManager().IsServiceInfoFlags(4, true) && !widget.Engine.Framework.IsOption("TFOffice"))
                    {
                        btn.Add(new Separator(HwordApp.ControlEngine), "");
                        btn.Add(stringManager.GetString("IDS_TranslateExpert"), "TranslateExpert", null, "E");
                    }
                    btn.Add(new Separator(HwordApp.ControlEngine), "");
                    btn.Add(stringManager.GetString("IDS_TranslateRefreshCapacity"), "TranslateWSRefreshCapacity", null, "R");
                    btn.Add(new Separator(HwordApp.ControlEngine), "");
                    btn.Add(stringManager.GetString("IDS_Logout"), "TranslateWSLogout", null, "L");
                }
            }
            else
            {
                // Logged out: the tooltip becomes the login string, the style goes back to Normal
                // and all submenu children are removed.
                ToolTip = HwordApp.ControlEngine.StringManager.GetString("IDS_Login");
                btn.ButtonStyle = ButtonStyle.Normal;
                btn.Clear();
                // Restores the saved command only when none is set, so a command assigned
                // elsewhere is not overwritten.
                if (btn.CommandRef == null)
                    btn.CommandRef = commandRef;
            }
            btn.ToolTip = ToolTip;

            hts.Dispose();
        }
    }


    /// <summary>
    /// 번역툴 - Expert 업데이터 입니다.
    /// </summary>
    class TranslateExpertUpdater : HwordFrameUpdater
    {
        /// <summary>
        /// The expert menu item and its separator are visible only when IsServiceInfoFlags(4,
        /// false) holds and the "TFOffice" option is off; both are collapsed otherwise.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            // The separator is looked up through the parent menu item, so a widget without a
            // MenuItemBase parent is left unchanged.
            MenuItemBase mi = widget.Parent as MenuItemBase;
            if (mi == null) return;

            // Searches the parent's descendants by id; a missing separator gives null, and the
            // null checks below then change only the widget itself.
            Widget separator = mi.Find("separator_TranslateExpert", true) as Widget;

            if (frame.FrameProxy.GetTranslateManager().IsServiceInfoFlags(4, false))
            {
                widget.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? AttrType.Visibility_Collapsed : AttrType.Visibility_Visible;
                if (separator != null) separator.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? AttrType.Visibility_Collapsed : AttrType.Visibility_Visible;
            }
            else
            {
                widget.Visibility = AttrType.Visibility_Collapsed;
                if (separator != null) separator.Visibility = AttrType.Visibility_Collapsed;
            }
        }
    }


    /// <summary>
    /// 번역툴 - PayNow 업데이터 입니다.
    /// </summary>
    class TranslateWSPayNowUpdater : HwordUpdater
    {
        /// <summary>
        /// Uses the same visibility rule as the login button: flag 2 set and "TFOffice" off.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            if (frame.FrameProxy.GetTranslateManager().IsServiceInfoFlags(2, true))
                widget.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? AttrType.Visibility_Collapsed : AttrType.Visibility_Visible;
            else
                widget.Visibility = AttrType.Visibility_Collapsed;
        }

        /// <summary>
        /// Caption and tooltip show the "more" string when a session is logged in and the login
        /// string otherwise.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button btn = widget as Button;
            if (btn == null) return;

            String Name = "";
            HncOfficeModule.HncTranslatorSessionUIProxy hts = new HncOfficeModule.HncTranslatorSessionUIProxy();
            hts.UpdateSession();
            if (hts.IsLogined())
                Name = HwordApp.ControlEngine.StringManager.GetString("IDS_TranslateMore");
            else
                Name = HwordApp.ControlEngine.StringManager.GetString("IDS_Login");
            btn.Caption = Name;
            btn.ToolTip = Name;

            hts.Dispose();
        }
    }

    
    /// <summary>
    /// 번역툴바 - 원문 리스트 업데이터 입니다.
    /// </summary>
    class TranslateWSDocumentLanguageUpdater : HwordUpdater
    {
        /// <summary>
        /// Fills the source-language combo once from the translate manager and restores the last
        /// chosen language.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Combo list = widget as Combo;
            if (list == null)
                return;
            
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            String[] OrginalLanguage = frame.FrameProxy.GetTranslateManager().GetDocumentLanguage();

            // A null language array disables the combo and leaves its items untouched.
            if (OrginalLanguage == null)
            {
                list.IsEnabled = false;
                return;
            }

            // A combo that already has items is not refilled, so the list and the user's selection
            // survive later updates.
            if (list.ItemsCount != 0)
                return;

            // The last chosen language is read from the recent manager under the key "Document";
            // when it is null, empty or not in the list, index 0 is selected.
            string strLastSelDocLang = HwordApp.RecentManager.LoadTranslateLanguage("Document");
            int Doc_SelectedIndex = 0;
            for (int i = 0; i < OrginalLanguage.Length; i++)
            {
                list.AddItem(new Data(OrginalLanguage[i]));

                if (strLastSelDocLang != null && strLastSelDocLang.Length > 0)
                {
                    // Because the combo was empty before the loop, ItemsCount - 1 equals i; with
                    // languages {A, B, C} and a saved value of B the selected index becomes 1.
                    if (OrginalLanguage[i].Equals(strLastSelDocLang))
                        Doc_SelectedIndex = list.ItemsCount - 1;
                }
            }

            list.SelectedIndex = Doc_SelectedIndex;
        }
    }

    /// <summary>
    /// 번역툴바 - 번역 문서 리스트 업데이터 입니다.
    /// </summary>
    class TranslateWSTranslateLanguageUpdater : HwordUpdater
    {
        /// <summary>
        /// Disables the target-language combo while it has no items; this updater never fills it or
        /// enables it again.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Combo list = widget as Combo;
            if (list == null)
                return;

            if (list.ItemsCount == 0)
            {
                list.IsEnabled = false;
            }
        }
    }
    
    /// <summary>
    /// 번역툴바 - 원어/번역문서 변경버튼 업데이터 입니다.
    /// </summary>
    class TranslateLanguageExchangeUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button btn = widget as Button;
            if (btn == null)
                return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            // Enabled only for translate state 2 or higher, excluding 3: states 0, 1 and 3 disable
            // the button, while 2 or 4 enable it.
            if (frame.FrameProxy.GetTranslateManager().GetTranslateState() < 2 || frame.FrameProxy.GetTranslateManager().GetTranslateState() == 3)
            {
                widget.IsEnabled = false;
            }
            else
            {
                widget.IsEnabled = true;
            }
        }
    }
    
    /// <summary>
    /// 번역 툴바 - 번역버튼 업데이터 입니다.
    /// </summary>
    class TranslateWSStartUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button btn = widget as Button;
            if (btn == null)
                return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            bool checkServicePeriod = true;
            // In state 3 the button shows the stop caption and stop image, and the service period
            // check is skipped, leaving checkServicePeriod true.
            if (frame.FrameProxy.GetTranslateManager().GetTranslateState() == 3)
            {
                btn.Caption = (HwordApp.StringManager.GetString("IDS_WORDART_TRANSFORM_CURVED_01"));
                btn.Image = HwordApp.ImageManager.GetImage("ws_translate_stop.png", ImageCategory.Res16);
            }
            else
            {
                btn.Caption = (HwordApp.StringManager.GetString("IDS_Translation"));
                btn.Image = HwordApp.ImageManager.GetImage("ws_translate_translation.png", ImageCategory.Res16);

                // In every other state the button shows the translate caption and image, and
                // CanTranslation(0) decides whether translating is allowed.
                checkServicePeriod = frame.FrameProxy.GetTranslateManager().CanTranslation(0);
            }
            
            bool bReadOnlyMode = frame.Document.GetReadOnlyMode();
            // Bit 2 of the DRM authority must be set: an authority of 3 gives 3 & 2 = 2 and
            // passes, while 1 gives 0 and disables the button.
            bool bNoDRMProperty = ((frame.Document.GetDRMAuthority() & 2) == 2) ? true : false;
            bool bIsSelected = frame.FrameProxy.GetTranslateManager().GetTranslateState() > 1;
            // Any failing condition disables the button; this method only ever sets IsEnabled to
            // false.
            if (bReadOnlyMode || (!bNoDRMProperty) || (!bIsSelected) || (!checkServicePeriod))
            {
                btn.IsEnabled = false;
            }
        }
    }
    
    /// <summary>
    /// 번역툴 - 번역가능양 업데이터 입니다.
    /// </summary>
    class TranslateWSRemainUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Label label = widget as Label;
            if (label == null)
                return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            bool isVisible = true;
            // The label is hidden only when flag 2 is set, the "TFOffice" option is off and no
            // session is logged in; in every other case it is shown.
            if (frame.FrameProxy.GetTranslateManager().IsServiceInfoFlags(2, true) && !label.Engine.Framework.IsOption("TFOffice"))
            {
                HncOfficeModule.HncTranslatorSessionUIProxy hts = new HncOfficeModule.HncTranslatorSessionUIProxy();
                hts.UpdateSession();
                if (!hts.IsLogined())
                    isVisible = false;
                hts.Dispose();
            }

            if (isVisible)
            {
                label.Visibility = Hnc.Controls.AttrType.Visibility_Visible;
                int TotalAmount = frame.FrameProxy.GetTranslateManager().GetTranslateTotalAmount();
                int TranslateRemainAmount = frame.FrameProxy.GetTranslateManager().GetTranslateRemainAmount();

                // Equal amounts show just the total; otherwise remaining/total is shown, e.g.
                // remaining 2500 of 10000 gives " : 2,500/10,000 " with n0 grouping per the
                // current culture.
                if (TotalAmount == TranslateRemainAmount)
                {
                    String heading = HwordApp.StringManager.GetString("IDS_TranslateTotalAmount");
                    String amountText = String.Format(" {0:n0} ", TotalAmount);
                    String unitText = HwordApp.StringManager.GetString("IDS_TranslateUnit");
                    label.Caption = heading + amountText + unitText;
                }
                else
                {
                    String heading = HwordApp.StringManager.GetString("IDS_TranslateFree");
                    String amountText = String.Format(" : {0:n0}/{1:n0} ", TranslateRemainAmount, TotalAmount);
                    String unitText = HwordApp.StringManager.GetString("IDS_TranslateUnit");
                    label.Caption = heading + amountText + unitText;
                }
            }
            else
            {
                label.Visibility = Hnc.Controls.AttrType.Visibility_Collapsed;
            }
        }
    }
    
    /// <summary>
    /// 번역툴 - 번역가능양 업데이터 입니다.
    /// </summary>
    class TranslateWSChargedRemainUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Label label = widget as Label;
            if (label == null)
                return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            // Collapsed when flag 2 is not set or the "TFOffice" option is on; otherwise the
            // caption depends on the login state.
            bool isvisible = frame.FrameProxy.GetTranslateManager().IsServiceInfoFlags(2, true);

            if (!isvisible || label.Engine.Framework.IsOption("TFOffice"))
            {
                label.Visibility = Hnc.Controls.AttrType.Visibility_Collapsed;
            }
            else
            {
                HncOfficeModule.HncTranslatorSessionUIProxy hts = new HncOfficeModule.HncTranslatorSessionUIProxy();
                hts.UpdateSession();
                // Logged in: shows the charged amount and makes the label visible.
                if (hts.IsLogined())
                {
                    int ChargedAmount = frame.FrameProxy.GetTranslateManager().GetTranslateChargedAmount();
                    String heading = HwordApp.StringManager.GetString("IDS_TranslatePaid");
                    String amountText = String.Format(" : {0:n0} ", ChargedAmount);
                    String unitText = HwordApp.StringManager.GetString("IDS_TranslateUnit");
                    label.Caption = heading + amountText + unitText;
                    label.Visibility = Hnc.Controls.AttrType.Visibility_Visible;
                }
                else
                {
                    // Logged out: builds the same total or remaining/total caption as the remain
                    // updater, but does not change the label's visibility here.
                    int TotalAmount = frame.FrameProxy.GetTranslateManager().GetTranslateTotalAmount();
                    int TranslateRemainAmount = frame.FrameProxy.GetTranslateManager().GetTranslateRemainAmount();

                    if (TotalAmount == TranslateRemainAmount)
                    {
                        String heading = HwordApp.StringManager.GetString("IDS_TranslateTotalAmount");
                        String amountText = String.Format(" {0:n0} ", TotalAmount);
                        String unitText = HwordApp.StringManager.GetString("IDS_TranslateUnit");
                        label.Caption = heading + amountText + unitText;
                    }
                    else
                    {
                        String heading = HwordApp.StringManager.GetString("IDS_TranslateFree");
                        String amountText = String.Format(" : {0:n0}/{1:n0} ", TranslateRemainAmount, TotalAmount);
                        String unitText = HwordApp.StringManager.GetString("IDS_TranslateUnit");
                        label.Caption = heading + amountText + unitText;
                    }
                }
                hts.Dispose();
            }
        }
    }

    /// <summary>
    /// 번역툴 - 도움말 업데이터 입니다.
    /// </summary>
    class TranslateWSHelpUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);
            widget.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? AttrType.Visibility_Collapsed : AttrType.Visibility_Visible;
        }

    }

    /// <summary>
    /// 번역툴 - 결과 업데이터 입니다.
    /// </summary>
    class TranslateWSResultUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            List list = widget as List;
            if (list == null)
                return;

            if (list != null)
            {
                int nType = 0;
                // The widget's command name picks the translate data type; a name not listed
                // leaves nType at 0.
                switch (widget.CommandRef.Name)
                {
                    case "TranslateWSBodyList": nType = (int)HwordAppModule.TranslateDataManager.Type.Text; break;          //본문
                    case "TranslateWSHeaderFooterList": nType = (int)HwordAppModule.TranslateDataManager.Type.Dip_Text; break;
                    case "TranslateWSBodyTextBoxList": nType = (int)HwordAppModule.TranslateDataManager.Type.Bx_Text; break;        //개체
                    case "TranslateWSHeaderTextBoxList": nType = (int)HwordAppModule.TranslateDataManager.Type.Dbx_Text; break;
                    case "TranslateWSCommentList": nType = (int)HwordAppModule.TranslateDataManager.Type.Memo; break;
                    case "TranslateWSFootNoteList": nType = (int)HwordAppModule.TranslateDataManager.Type.Foot; break;         //각주
                    case "TranslateWSEndNoteList": nType = (int)HwordAppModule.TranslateDataManager.Type.End; break;         //미주
                }

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null) return;

                
                // When the manager marks this type's data invalid, the list is emptied and the
                // data marked valid again, so the fetch below reloads from index 0.
                if (frame.FrameProxy.GetTranslateManager().IsValidData(nType) == false)
                {
                    list.RemoveAll();

                    frame.FrameProxy.GetTranslateManager().SetValidData(nType, true);
                }

                int cnt = frame.FrameProxy.GetTranslateManager().GetTranslateListCount(nType);
                // Loading is incremental: with 5 items shown and a count of 8, GetTranslateList is
                // asked from index 5 and the results are appended after the existing rows.
                if (list.ItemsCount < cnt)
                {
                    List<HwordAppModule.TranslateData> ltItem = new List<HwordAppModule.TranslateData>();
                    if (frame.FrameProxy.GetTranslateManager().GetTranslateList(nType, list.ItemsCount, ref ltItem))
                    {
                        for (int i = 0; i < ltItem.Count; ++i)
                        {
                            Data ListData = new Data();
                            ListData.Caption = ltItem[i].strTranslatedText;
                            // The TranslateData is kept in Tag so the invalid-item pass below can
                            // match rows by itemId.
                            ListData.Tag = ltItem[i];
                            list.AddItem(ListData);
                        }
                    }
                    ltItem.Clear();
                }

                // The parent container is shown only while the list has items and is collapsed
                // when it is empty.
                if (list.ItemsCount > 0)
                {
                    widget.Parent.Visibility = AttrType.Visibility_Visible;
                    // Each row whose itemId is in the invalid list is coloured red, and that id is
                    // removed from arr; the scan stops as soon as arr is empty.
                    ArrayList arr = frame.FrameProxy.GetTranslateManager().GetInvaildTranslateItems(nType);
                    if (arr != null)
                    {
                        for (int i = 0; i < list.ItemsCount; ++i)
                        {
                            Data data = list.GetItemAt(i);
                            HwordAppModule.TranslateData translateData = (HwordAppModule.TranslateData)data.Tag;
                            foreach (Int32 id in arr)
                            {
                                if (translateData.itemId == id)
                                {
                                    data.CaptionColor = System.Windows.Media.Brushes.Red;
                                    arr.Remove(id);
                                    break;
                                }
                            }
                            if (arr.Count == 0)
                                return;
                        }
                    }
                }
                else
                    widget.Parent.Visibility = AttrType.Visibility_Collapsed;

            }
        }

        /// <summary>
        /// Writes the progress value to the percentage label; the int cast truncates, so a value of
        /// 42.7 is shown as "42%".
        /// </summary>
        private void Progress_ValueChanged(object sender, EventArgs e)
        {
            Progress pgr = sender as Progress;
            if (pgr == null)
                return;

            Hnc.Controls.Widgets.Label label = FindControl("IDC_Label_TranslateProgress", true) as Hnc.Controls.Widgets.Label;
            if (label != null)
            {
                int progress = (int)pgr.Cur;
                label.Caption = progress.ToString() + "%";
            }

        }

        /// <summary>
        /// Searches the current frame's workspace manager for a view by id; descendant is passed
        /// through to decide whether nested views are searched.
        /// </summary>
        private static Hnc.Controls.Views.View FindControl(String id, bool descendant)
        {
            return HwordApp.FrameManager.CurrentFrame.WorkspaceManager.Find(id, descendant);
        }

    }

    /// <summary>
    /// 번역툴 - 번역이력 업데이터 입니다.
    /// </summary>
    class TranslateWSHistoryUpdater : HwordUpdater
    {
        /// <summary>
        /// Enabled only when the translate manager reports a previous history; without an active
        /// frame the item is disabled.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;

            return frame.FrameProxy.GetTranslateManager().IsPreviousHistory();
        }
    }
}
