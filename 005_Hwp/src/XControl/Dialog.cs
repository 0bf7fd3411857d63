/*
 * Connects a dialog built from a UX XML layout to a separate dialog implementation object (m_Impl)
 * that talks only in control IDs, method names and parameter sets. Widget events are turned into
 * named calls such as "EventButtonClicked" on m_Impl, with the sender resolved to its control ID
 * through m_ObjectIDs. In the other direction, Invoke routes named methods to a cached per-control
 * ViewHelper, posts some calls to the dispatcher queue and marshals others onto the UI thread.
 * OnInitDialog must run first: it creates the implementation, initialises controls, calls the
 * implementation's own init, and only then attaches control and window handlers. Per-control state
 * (ControlInfo), per-page focus memory, button groups, clone IDs, forbidden methods and a static
 * active-dialog reference are shared by the event path and the invoke path.
 */
namespace Hwp.XControl
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;

    using Hnc.Controls;
    using static Hnc.Controls.AttrType;
    using Hnc.Controls.Native;
    using Hnc.Controls.Panels;
    using Hnc.Controls.Views;
    using Hnc.Controls.Widgets;
    using Hnc.Office.Controls.Widgets;
    using Hnc.Office.Dlg;

    using HncParameterSetModule;
    using global::XControl;
    using Hwp.Dlg;

    public abstract partial class Dialog : ParameterSetDlg, IDialogUI
    {
        /// <summary>
        /// Set once a non-cacheable dialog has been fully released, so that later Dispose calls
        /// return at once instead of detaching handlers and disposing members a second time.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Shared by every Dialog instance: it holds the dialog that last received WM_ACTIVATE with
        /// WA_ACTIVE or WA_CLICKACTIVE. It is cleared only when that same dialog is deactivated, so
        /// a deactivation of some other dialog leaves it unchanged.
        /// </summary>
        private static Dialog s_ActiveDialog = null;
        /// <summary>
        /// Key in m_PageInitFocus for focus settings that belong to no property-sheet page.
        /// ResetInitFocusInfo uses it for an empty page ID, and SetInitFocusInfo uses it for
        /// control IDs without a "::" page prefix.
        /// </summary>
        private static string CommonPageID = "CommonPanel_Of_Dialog";

        /// <summary>
        /// Pseudo control ID. If it is registered through AddVisibilityCollapseControl, InvokeFunc
        /// sets VisibilityCollapse on the helper of every control, not just on listed ones.
        /// </summary>
        public static string AllControls = "AllControls";

        // XControlDialog Implementation
        private XControlDialogImpl m_Impl = null;

        /// <summary>
        /// Maps a picker (the list of an XGroupButton or the ColorPicker of a ColorButton) to the
        /// button that owns it, so picker events can update that button. Entries are added with
        /// Dictionary.Add, which throws on a repeated key. Registration therefore has to happen
        /// once per picker, which the m_XDialogInitialized guard ensures.
        /// </summary>
        private Dictionary<object, object> m_ObjectBuddys = new Dictionary<object, object>();
        /// <summary>
        /// Maps both a widget and its native implementation object to the widget's control ID.
        /// GetObjectID can then resolve an event sender of either kind. For pickers and no-color
        /// buttons the stored ID is that of the owning button.
        /// </summary>
        private Dictionary<object, string> m_ObjectIDs = new Dictionary<object, string>();

        /// <summary>
        /// Focus memory per page ID. GetInitFocusInfo creates entries lazily, ResetInitFocusInfo
        /// removes them, and InitFocus reads them to decide where focus goes when a page is shown.
        /// </summary>
        private Dictionary<string, InitFocusInfo> m_PageInitFocus = new Dictionary<string, InitFocusInfo>();

        /// <summary>
        /// Dialog-level target ID. InvokeFunc treats calls addressed to it as dialog methods, and
        /// it is the key for fetching this dialog's DialogIDTable from the control manager.
        /// </summary>
        private string m_ID = null; // Dialog ID

        // Dictioinary of forbidden methods
        private Dictionary<string, int> m_FobiddenMethods = new Dictionary<string, int>();
        // Dictionary of normal check button id
        private Dictionary<string, int> m_NormalButtons = new Dictionary<string, int>(); // <control id , 1>
        // Dictionary of group check button id
        private Dictionary<string, int> m_GroupButtons = new Dictionary<string, int>(); // <control id, group id>

        // Dictionary of visibility collapse list.
        private Dictionary<string, int> m_VisibilityCollapseControls = new Dictionary<string, int>();

        // Dictionary of clone list.
        private Dictionary<string, int> m_CloneControls = new Dictionary<string, int>();

        /// <summary>
        /// Last known scroll position per control ID. OnScroll uses it to send the change since the
        /// previous event instead of an absolute position.
        /// </summary>
        private Dictionary<string, int> m_ScrollBarLastPos = new Dictionary<string, int>();

        /// <summary>
        /// ID of the Tab control found during InitControl; if several Tab controls exist, the last
        /// one visited wins. Page focus handling and the SetTabTitle/GetTabTitle redirect in
        /// InvokeFunc use it, and it stays null when the dialog has no Tab.
        /// </summary>
        private string m_PropertySheetTabID = null;

        /// <summary>
        /// Per-ID data source and Properties bag, created on demand by GetControlInfo for any ID
        /// that is asked for. Each entry is disposed and the map is dropped in Dispose.
        /// </summary>
        private Dictionary<string, ControlInfo> m_ControlInfos = new Dictionary<string, ControlInfo>();

        /// <summary>
        /// When false, a "Dispose" call addressed to the dialog ID is swallowed by InvokeFunc, so
        /// the implementation cannot release the dialog through Invoke.
        /// </summary>
        private bool m_DynamicAllocation = false;

        /// <summary>
        /// Guards the one-time part of OnInitDialog(bool): control setup, the implementation's init
        /// call and handler registration. Without it a second init would attach every event handler
        /// twice.
        /// </summary>
        private bool m_XDialogInitialized = false;
        /// <summary>
        /// Set at the end of OnClosing. After that, queued messages are dropped in OnMessage, and
        /// tab selection and page focus handling stop.
        /// </summary>
        private bool m_XDialogClosing = false;

        /// <summary>
        /// Records whether the window hook is installed. RegisterWndProc can fail while the window
        /// has no handle and is retried from OnLoaded.
        /// </summary>
        private bool m_WndProcRegistered = false;
        /// <summary>
        /// Kept so that UnregisterWndProc can remove the same delegate instance that was added.
        /// </summary>
        private HwndSourceHook sourceHook;

        /// <summary>
        /// Spin or SpinCombo that last raised GotFocus through OnSpin; it is cleared when that same
        /// control loses focus. UpdateValueOfFocusedControl_for_HWP10_3362 commits this control's
        /// typed value.
        /// </summary>
        private View m_FocusedCtrl = null;
        /// <summary>
        /// Menu currently opened by PopupContextMenu, or null. Its Id holds the owning numeric
        /// control ID as text for OnMenu, and FindControl also searches it, so its items can be
        /// invoked by ID.
        /// </summary>
        private Hnc.Controls.Views.ContextMenu m_ContextMenu = null;

        /// <summary>
        /// One helper per view instance, filled by GetControlHelper so that repeated Invoke calls
        /// on a control reuse the same helper object.
        /// </summary>
        private Dictionary<View, ViewHelper> m_ControlHelpers = new Dictionary<View, ViewHelper>();

        /// <summary>
        /// Same shape as InvokeFunc, so _Invoke can pass InvokeFunc to Dispatcher.Invoke when
        /// called from a non-UI thread.
        /// </summary>
        private delegate bool InvokeDelegator(string id, string method, HncParameterSet args, HncParameterSet result);

        /// <summary>
        /// The ID is stored before anything else can use it. No implementation object exists yet;
        /// it comes from SetImpl or is created in OnInitDialog.
        /// </summary>
        public Dialog(Engine engine, string uxXmlPath, string id) : base(engine, uxXmlPath)
        {
            m_ID = id;

            // InsertColumn and SetColumnWidth are forbidden for every control from construction
            // on, so InvokeFunc reports such calls as handled without running them.
            this.SetDefaultForbiddenMethod();
        }

        /// <summary>
        /// Runs "DoModal", or "DoModalEx" when a parameter set is given, on the dialog ID through
        /// the public Invoke path. It returns true only when the implementation wrote 1 into item 1
        /// of the result set. Any other value, or no value, gives false.
        /// </summary>
        public bool ShowDialog(HncParameterSet set)
        {
            HncParameterSet result = new HncParameterSet(2);
            this.Invoke(this.GetID(), (set == null) ? "DoModal" : "DoModalEx", ref set, ref result);
            bool bRet = (result.GetInt(1) == 1);
            // The result set is created here and disposed here; only the boolean leaves the
            // method. The caller's set is passed by ref and is not disposed.
            result.Dispose();

            return bRet;
        }

        /// <summary>
        /// An implementation set here before the dialog is initialised is used as is, because
        /// OnInitDialog creates one only when m_Impl is still null. Dispose later disposes it
        /// either way.
        /// </summary>
        public void SetImpl(XControlDialogImpl impl)
        {
            this.m_Impl = impl;
        }

        /// <summary>
        /// Controls whether the implementation may dispose the dialog through an invoked "Dispose"
        /// call (see InvokeFunc).
        /// </summary>
        public void SetDynamicAllocation(bool b)
        {
            this.m_DynamicAllocation = b;
        }

        public string GetID()
        {
            return this.m_ID;
        }

        #region Clean-up related members.
        /// <summary>
        /// A cacheable dialog releases nothing here: base.Dispose is not called and disposed stays
        /// false. For other dialogs, handlers are detached first, while controls, the ID table and
        /// m_Impl still exist, and only then are the maps and the implementation released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.IsCacheable)
            {
                if (this.disposed)
                {
                    return;
                }

                if (disposing)
                {
                    // Window and control handlers go first, so no widget event can reach a handler
                    // after m_Impl or the ID maps below are gone.
                    this.UnRegisterDialogEventHandler();
                    this.UnRegisterControlEventHandler();

                    if (this.m_ControlInfos != null)
                    {
                        // Each ControlInfo owns a data source and Properties; disposing them
                        // before the map is cleared releases what the controls' helpers were given
                        // in InvokeFunc.
                        foreach (KeyValuePair<string, ControlInfo> info in this.m_ControlInfos)
                        {
                            info.Value.Dispose();
                        }

                        this.m_ControlInfos.Clear();
                        this.m_ControlInfos = null;
                    }

                    if (this.m_ControlHelpers != null)
                    {
                        this.m_ControlHelpers.Clear();
                        this.m_ControlHelpers = null;
                    }

                    if (this.m_ObjectIDs != null)
                    {
                        this.m_ObjectIDs.Clear();
                        this.m_ObjectIDs = null;
                    }

                    if (this.m_Impl != null)
                    {
                        // The dialog disposes the implementation even when it came from SetImpl,
                        // so a caller must not keep using an implementation it passed in after the
                        // dialog is disposed.
                        this.m_Impl.Dispose();
                        this.m_Impl = null;
                    }

                    this.m_FocusedCtrl = null;
                }

                // base.Dispose runs before the flag is set. If it throws, disposed stays false and
                // a later call repeats the work above on maps that are already null, which the
                // null checks tolerate.
                base.Dispose(disposing);
                this.disposed = true;
            }
        }
        #endregion

        #region Dialog Events
        /// <summary>
        /// Init sequence shared by OnInitDialog and the public InitDialog. The base init runs only
        /// once (IsInit), the implementation is created if absent, and the guarded block runs once.
        /// The window hook is tried on every call. If the hook cannot be installed yet, a synthetic
        /// WM_ACTIVATE is passed straight to WndProc, so the dialog still becomes s_ActiveDialog
        /// and the implementation still sees the activation.
        /// </summary>
        private void OnInitDialog(bool onlyBase)
        {
            if (!this.IsInit)
            {
                base.OnInitDialog();
            }

            if (this.m_Impl == null)
            {
                // The engine has to be an HwpControlEngine; the as-cast yields null otherwise and
                // the call throws. The control manager builds the implementation for this dialog
                // ID and gets this dialog as its owner.
                this.m_Impl = (this.Engine as HwpControlEngine).XDialogManager.GetXControlManager().CreateDialogImpl(m_ID, this);
            }

            if (!this.m_XDialogInitialized)
            {
                // The flag is set before any work, so a call back into OnInitDialog from the
                // implementation's init does not repeat control setup or registration.
                this.m_XDialogInitialized = true;

                // Controls are prepared before the implementation's init call, so X controls
                // already hold m_Impl and Scroll, Tab and ColorButton data is in place when the
                // implementation starts setting values.
                this.InitControls();

                // Handlers are attached only after this call returns, so changes the
                // implementation makes to control values during its init raise no Event* calls
                // back into it. onlyBase selects "OnInitDialogOnlyBase" instead of "OnInitDialog",
                // and base.Set is passed as the arguments.
                m_Impl.Invoke(m_ID, onlyBase ? "OnInitDialogOnlyBase" : "OnInitDialog", base.Set, null);
                this.RegisterControlEventHandler();
                this.RegisterDialogEventHandler();
            }

            if (!this.RegisterWndProc())
            {
                bool bHandled = false;
                // Zero hwnd, WA_ACTIVE in wParam and 1 in lParam mimic an activation message. The
                // handled flag and the return value are ignored here.
                this.WndProc(IntPtr.Zero, Native.WM_ACTIVATE, new IntPtr(Native.WA_ACTIVE), new IntPtr(1), ref bHandled);
            }
        }

        /// <summary>
        /// Hook for subclasses. InitControl calls it for every control it finds, including each
        /// clone index, after the type-specific setup for that control.
        /// </summary>
        protected virtual void OnInitControl(View view)
        {
        }

        /// <summary>
        /// Places focus for one page and reports whether that counts as done; OnInitFocus falls
        /// back to base.OnInitFocus on false, and a null info gives false. On the first call
        /// (initCount 0) it either focuses a control recorded by an invoked "SetFocus" or does a
        /// default pass. Later calls only restore LastFocusedElement, which OnTab saves when the
        /// user leaves a page.
        /// </summary>
        private bool InitFocus(InitFocusInfo info)
        {
            if (info == null)
            {
                return false;
            }

            // Stays true for the recorded-control path and for dialogs with a property sheet. Only
            // the default path without a sheet can turn it false.
            bool bOnInitFocus = true;

            if (info.initCount == 0)
            {
                if (info.ControlID == null)
                {
                    // Do default init focus. .
                    Tab sheetTab = null;
                    bool bMoveToGroupButton = false;
                    // Default pass: focus goes to the first focusable element of the window, as
                    // keyboard traversal would choose it.
                    this.GetNativeImpl().MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                    if (this.m_PropertySheetTabID != null)
                    {
                        // With a property sheet, the first stop can be a tab header. Moving on by
                        // one step puts focus into the content of the selected page instead.
                        if ((null != (sheetTab = this.FindControl(this.m_PropertySheetTabID) as Tab)) && (System.Windows.Input.FocusManager.GetFocusedElement(this.GetNativeImpl()) is TabItemImpl))
                        {
                            ((View)sheetTab.Children[sheetTab.SelectedIndex]).GetNativeImpl().MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        }
                    }

                    // The focused element is examined after the moves above. A group button passes
                    // focus to the checked member of its group, and an edit box gets its whole
                    // text selected.
                    System.Windows.IInputElement focusedCtrl = System.Windows.Input.FocusManager.GetFocusedElement(this.GetNativeImpl());
                    if (focusedCtrl is ButtonImpl)
                    {
                        string id = this.GetObjectID((focusedCtrl as ButtonImpl));
                        if (this.IsGroupButton(id))
                        {
                            this.SetFocusToSelectedItemInGroup(id);
                            bMoveToGroupButton = true;
                        }
                    }
                    else if (focusedCtrl is RadioButtonImpl)
                    {
                    }
                    else if (focusedCtrl is EditImpl)
                    {
                        (((EditImpl)focusedCtrl) as System.Windows.Controls.Primitives.TextBoxBase).SelectAll();
                    }

                    // Without a property sheet, the default pass counts as done only when focus
                    // was moved to a group member. Example: first element is an Edit, so the
                    // result is false and base.OnInitFocus also runs.
                    if (this.m_PropertySheetTabID == null)
                    {
                        bOnInitFocus = bMoveToGroupButton;
                    }
                }
                else
                {
                    // A recorded control that belongs to a button group is not focused itself; the
                    // checked member of its group gets the focus.
                    if (this.IsGroupButton(info.ControlID))
                    {
                        this.SetFocusToSelectedItemInGroup(info.ControlID);
                    }
                    else
                    {
                        // FindControl inside SetFocus resolves clone IDs to the visible clone; an
                        // ID that finds nothing leaves focus where it is.
                        this.SetFocus(info.ControlID, true);
                    }
                }                
            }
            else
            {
                // Revisit of a page: the element that had focus when the user switched away gets
                // it back. If nothing was saved, focus is left alone.
                if (info.LastFocusedElement != null)
                {
                    info.LastFocusedElement.Focus();
                }
            }            
            
            // Counted on every call, so only the very first call for a page takes the
            // initial-focus path until ResetInitFocusInfo discards the info.
            info.initCount++;

            return bOnInitFocus;
        }

        /// <summary>
        /// Runs from the dispatcher after a tab change. It needs m_PropertySheetTabID to name an
        /// existing Tab, since sheetTab is used without a null check. The page ID comes from
        /// Utility.GetPageId for the selected index.
        /// </summary>
        private void InitPageFocus()
        {
            if (this.m_XDialogClosing)
            {
                return;
            }

            Tab sheetTab = this.FindControl(m_PropertySheetTabID) as Tab;
            this.OnInitFocus(Utility.GetPageId(sheetTab, sheetTab.SelectedIndex));
        }        

        /// <summary>
        /// Per-page focus hook that subclasses can replace. The default ignores InitFocus's result,
        /// so no base fallback happens for page changes.
        /// </summary>
        protected virtual void OnInitFocus(string pageId)
        {
            this.InitFocus(this.GetInitFocusInfo(pageId));
        }        

        /// <summary>
        /// Full init, not the base-only variant.
        /// </summary>
        protected override void OnInitDialog()
        {
            this.OnInitDialog(false);
        }

        protected override void OnInitFocus()
        {
            // Split tabstop attr impl for initial tab stop problem.
            if ((this.DefaultTabStop != null) && (this.DefaultTabStop != ""))
            {
                base.OnInitFocus();
                return;
            }

            // The selected page is captured before the common pass runs, because the focus moves
            // there can reach tab headers and change the selection.
            Tab sheetTab = null;
            int curPageID = -1;
            if (this.m_PropertySheetTabID != null)
            {
                sheetTab = this.FindControl(this.m_PropertySheetTabID) as Tab;
                curPageID = sheetTab.SelectedIndex;
            }

            // The common (non-page) focus settings are applied first, and base.OnInitFocus is the
            // fallback when they report nothing done.
            if (!this.InitFocus(this.GetInitFocusInfo(CommonPageID)))
            {
                base.OnInitFocus();
            }

            if ((null != sheetTab) && (curPageID >= 0))
            {
                // The page captured above is reselected and its own focus settings are applied on
                // top. Example: page 2 selected, common pass lands on page 0's header, and this
                // restores page 2 and focuses into it.
                sheetTab.SelectedIndex = curPageID;
                this.InitFocus(this.GetInitFocusInfo(Utility.GetPageId(sheetTab, sheetTab.SelectedIndex)));
            }
        }

        /// <summary>
        /// Public entry for code that drives initialisation itself. With onlyBase the
        /// implementation receives "OnInitDialogOnlyBase"; the rest of the sequence is unchanged.
        /// </summary>
        public void InitDialog(bool onlyBase)
        {
            this.OnInitDialog(onlyBase);
        }

        /// <summary>
        /// Second chance for the window hook. At Loaded the window normally has a handle, which may
        /// have been missing during OnInitDialog.
        /// </summary>
        private void OnLoaded(object sender, EventArgs e)
        {
            this.RegisterWndProc();            
        }

        protected void OnSizeChanged(object sender, RoutedEventArgs e)
        {
            // m_Impl is used without a null check; the handler is attached only after the
            // implementation exists.
            this.m_Impl.Invoke(this.m_ID, "EventSizeChanged", null, null);
        }

        /// <summary>
        /// Gives subclasses the first real look at every invoked method, after the forbidden check
        /// and before any routing. Returning true marks the call handled and skips helpers
        /// entirely.
        /// </summary>
        protected virtual bool OnUserDefinedMethod(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            return false;
        }
        
        /// <summary>
        /// Only WM_ACTIVATE is examined. handled is never set and IntPtr.Zero is returned, so WPF
        /// still processes every message. Activation makes this the active dialog. Deactivation of
        /// the active dialog hands lParam, the window being activated, to
        /// OnFrameDeactivated_for_ModelessDialog and then clears the static.
        /// </summary>
        protected virtual IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == Native.WM_ACTIVATE)
            {
                // The implementation sees every activation change, in both directions, before the
                // active-dialog bookkeeping; its answer is not used here.
                this.PreTranslateMessage(msg, wParam, lParam);
                if ((wParam.ToInt32() == Native.WA_ACTIVE) || (wParam.ToInt32() == Native.WA_CLICKACTIVE))
                {
                    s_ActiveDialog = this;
                }
                else if ((wParam.ToInt32() == Native.WA_INACTIVE) && (s_ActiveDialog == this))
                {
                    Dialog.OnFrameDeactivated_for_ModelessDialog(this.Engine, lParam);
                    s_ActiveDialog = null;
                }
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Packs the message ID, wParam and lParam as ints into items 1 to 3, sends them to the
        /// implementation as "PreTranslateMessage", and returns true only if the implementation
        /// wrote a nonzero item 1. Both sets are disposed before returning. IntPtr.ToInt32 throws
        /// OverflowException in a 64-bit process when a value does not fit in 32 bits.
        /// </summary>
        protected bool PreTranslateMessage(int msg, IntPtr wParam, IntPtr lParam)
        {
            HncParameterSet param_in = new HncParameterSet(1);
            HncParameterSet param_out = new HncParameterSet(2);
            param_in.SetInt(1, (int)XItemType.XItemType_INT, msg);
            param_in.SetInt(2, (int)XItemType.XItemType_INT, wParam.ToInt32());
            param_in.SetInt(3, (int)XItemType.XItemType_INT, lParam.ToInt32());

            this.m_Impl.Invoke(this.m_ID, "PreTranslateMessage", param_in, param_out);

            // ItemExist is checked first because the implementation may leave the output set
            // empty, and an absent item must read as false.
            bool bRet = param_out.ItemExist(1) && (param_out.GetInt(1) != 0);

            param_in.Dispose();
            param_out.Dispose();

            return bRet;
        }

        public void OnOkByNative()
        {
            this.OnOK();
        }

        /// <summary>
        /// Both checks always run. The dialog counts as invalid only when the implementation
        /// handled "UpdateData" and wrote 0 into item 1; an unhandled call counts as valid. The
        /// result is true when the dialog is not invalid and the base check returns true. Example:
        /// UpdateData writes 0, so the result is false whatever the base says.
        /// </summary>
        protected override bool OnCheckValidateValue()
        {
            HncParameterSet result = new HncParameterSet(2);
            bool bDialogbInvalid = this.m_Impl.Invoke(this.m_ID, "UpdateData", null, result) && (result.GetInt(1) == 0);
            bool bControlbInvalid = base.OnCheckValidateValue();
            result.Dispose();

            return (!bDialogbInvalid && bControlbInvalid);
        }

        public void OnCancelByNative()
        {
            this.OnCancel();
        }
        #endregion

        #region Overrides of ModelessDialogEx members.
        /// <summary>
        /// The base close logic finishes before the implementation is told "PostNcDestroy". A
        /// dialog with no implementation closes without that notice.
        /// </summary>
        protected override void OnClosed()
        {
            base.OnClosed();

            if (this.m_Impl != null)
            {
                this.m_Impl.Invoke(this.m_ID, "PostNcDestroy", null, null);
            }
        }

        /// <summary>
        /// Close, OnCancel, UpdateWindow and Invalidate become no-ops for every control (InvokeFunc
        /// returns true), so calls back from the implementation during or after closing cannot
        /// reopen or redraw the dialog. The closing flag is set only after "OnClose" returns, so
        /// tab events and posted messages raised during the implementation's OnClose are still
        /// processed.
        /// </summary>
        protected override void OnClosing()
        {
            base.OnClosing();

            this.AddForbiddenMethod("Close");
            this.AddForbiddenMethod("OnCancel");
            this.AddForbiddenMethod("UpdateWindow");
            this.AddForbiddenMethod("Invalidate");

            if (this.m_Impl != null)
            {
                this.m_Impl.Invoke(this.m_ID, "OnClose", null, null);
            }

            this.m_XDialogClosing = true;
        }
        #endregion

        /// <summary>
        /// Dispatcher callback for calls queued by PostMessage. It goes straight to _Invoke, so the
        /// call is not queued again by InvokeAsync. The result is thrown away. The message is
        /// disposed even when it is dropped because the dialog is closing.
        /// </summary>
        public void OnMessage(Message message)
        {
            if (!m_XDialogClosing)
            {
                HncParameterSet result = new HncParameterSet(2);
                this._Invoke(message.ControlID, message.Method, ref message.Args, ref result);
                result.Dispose();
            }
            
            message.Dispose();
        }

        #region Forbidden method dictionary
        /// <summary>
        /// Defaults applied by the constructor; RemoveForbiddenMethod can lift them again.
        /// </summary>
        private void SetDefaultForbiddenMethod()
        {
            this.AddForbiddenMethod("InsertColumn");
            this.AddForbiddenMethod("SetColumnWidth");           
        }
        #endregion

        #region Register Events
        /// <summary>
        /// The native implementation of the dialog has to be a Window, or the as-cast yields null
        /// and this throws. Loaded retries the window hook and SizeChanged forwards
        /// "EventSizeChanged".
        /// </summary>
        private void RegisterDialogEventHandler()
        {
            (this.GetNativeImpl() as Window).Loaded += new RoutedEventHandler(this.OnLoaded);
            (this.GetNativeImpl() as Window).SizeChanged += new SizeChangedEventHandler(this.OnSizeChanged);
        }

        /// <summary>
        /// New delegate instances can be removed because delegates with the same target and method
        /// compare equal.
        /// </summary>
        private void UnRegisterDialogEventHandler()
        {
            (this.GetNativeImpl() as Window).Loaded -= new RoutedEventHandler(this.OnLoaded);
            (this.GetNativeImpl() as Window).SizeChanged -= new SizeChangedEventHandler(this.OnSizeChanged);
        }

        /// <summary>
        /// Attaches the matching event handlers to one control ID. Clone IDs are looked up as index
        /// 1 to 5 (the "#n" forms), all others as index 0, the plain ID. Every control found is
        /// mapped, along with its native implementation, to its Id. The type tests compare exact
        /// types, so a subclass not listed here gets its IDs mapped but no handlers.
        /// </summary>
        private void RegisterControlEventHandler(string ctrlID)
        {
            bool cloned = this.IsCloneControl(ctrlID);
            int baseCloneIndex = (cloned ? 1 : 0);
            int maxCloneCount = (cloned ? 5 : 0);
            // Example: "Opt" registered through AddCloneControl makes this visit Opt#1 to Opt#5;
            // indices with no control are skipped.
            for (int i = baseCloneIndex; i <= maxCloneCount; i++)
            {
                View ctrl = this.FindControl(ctrlID, i);
                if (ctrl != null)
                {
                    this.AddObjectID(ctrl, ctrl.Id);
                    this.AddObjectID(ctrl.GetNativeImpl(), ctrl.Id);
                    // Button, DialogButton and XButton share one branch; the as-cast to Button
                    // relies on the latter two deriving from Button. Commanding reports clicks and
                    // SubmenuOpened refreshes the button's menu items.
                    if (typeof(Hnc.Controls.Widgets.Button) == ctrl.GetType() || typeof(Hnc.Controls.Widgets.DialogButton) == ctrl.GetType() || typeof(XButton) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.Button button = ctrl as Hnc.Controls.Widgets.Button;
                        button.Commanding += new EventHandler(this.OnButton);
                        button.SubmenuOpened += new RoutedEventHandler(this.OnSubmenuOpened);
                    }
                    else if (typeof(XGroupButton) == ctrl.GetType())
                    {
                        // A group button's popup list is the control "<id>_PICKER" with the same
                        // clone index. Its clicks are mapped to the group button's ID and handled
                        // by OnGroupList, which finds the button through m_ObjectBuddys.
                        string picker_id = ctrl.Id + "_PICKER";
                        Hnc.Controls.Widgets.List picker = this.FindControl(picker_id, i) as Hnc.Controls.Widgets.List;
                        if (picker != null)
                        {
                            this.AddObjectID(picker, ctrl.Id);
                            this.AddObjectID(picker.GetNativeImpl(), ctrl.Id);
                            m_ObjectBuddys.Add(picker, ctrl);
                            picker.Commanding += new EventHandler(this.OnGroupList);
                        }
                    }
                    else if (typeof(Hnc.Controls.Widgets.ColorButton) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.ColorButton).Commanding += new EventHandler(this.OnButton);

                        // A color button has an optional "<id>_PICKER" ColorPicker and an optional
                        // "<id>_NONE" button, both with the same clone index. Both resolve to the
                        // color button's ID, though only the picker's native object is mapped as
                        // well.
                        string picker_id = ctrl.Id + "_PICKER";
                        Hnc.Controls.Widgets.ColorPicker picker = this.FindControl(picker_id, i) as Hnc.Controls.Widgets.ColorPicker;
                        if (picker != null)
                        {
                            this.AddObjectID(picker, ctrl.Id);
                            this.AddObjectID(picker.GetNativeImpl(), ctrl.Id);
                            m_ObjectBuddys.Add(picker, ctrl);
                            picker.CurrentColorChanged += new EventHandler(this.OnColorChanged);
                        }

                        Hnc.Controls.Widgets.Button no_color_button = this.FindControl(ctrl.Id + "_NONE", i) as Hnc.Controls.Widgets.Button;
                        if (no_color_button != null)
                        {
                            this.AddObjectID(no_color_button, ctrl.Id);
                            no_color_button.Commanding += new EventHandler(this.OnColorNone);
                        }
                    }
                    else if (typeof(Hnc.Controls.Widgets.Radio) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.Radio).Commanding += new EventHandler(this.OnRadio);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Check) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.Check).Commanding += new EventHandler(this.OnCheck);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Spin) == ctrl.GetType())
                    {
                        // All six spin events, both widget-level and focus events of the native
                        // part, go to OnSpin, which tells them apart by event name.
                        Hnc.Controls.Widgets.Spin spin = ctrl as Hnc.Controls.Widgets.Spin;
                        SpinImpl impl = spin.GetNativeImpl() as SpinImpl;
                        spin.Commanding += new EventHandler(this.OnSpin);
                        spin.TextChanged += new TextChangedEventHandler(this.OnSpin);
                        spin.ButtonDownClicked += new RoutedEventHandler(this.OnSpin);
                        spin.ButtonUpClicked += new RoutedEventHandler(this.OnSpin);
                        impl.GotFocus += new RoutedEventHandler(this.OnSpin);
                        impl.LostFocus += new RoutedEventHandler(this.OnSpin);
                    }
                    else if (typeof(Hnc.Controls.Widgets.SpinCombo) == ctrl.GetType())
                    {
                        // A SpinCombo has no up/down button events, so OnSpin's button branch
                        // never runs for it.
                        Hnc.Controls.Widgets.SpinCombo spin = ctrl as Hnc.Controls.Widgets.SpinCombo;
                        SpinComboImpl impl = spin.GetNativeImpl() as SpinComboImpl;
                        spin.Commanding += new EventHandler(this.OnSpin);
                        spin.TextChanged += new TextChangedEventHandler(this.OnSpin);
                        impl.GotFocus += new RoutedEventHandler(this.OnSpin);
                        impl.LostFocus += new RoutedEventHandler(this.OnSpin);
                    }
                    else if (typeof(XLineStyleCombo) == ctrl.GetType())
                    {
                        (ctrl as XLineStyleCombo).Commanding += new EventHandler(this.OnCombo);
                        (ctrl as XLineStyleCombo).TextChanged += new TextChangedEventHandler(this.OnCombo);
                        (ctrl as XLineStyleCombo).DropDownOpened += new EventHandler(this.OnComboDropDownOpened);
                    }
                    else if (typeof(XArrowSizeCombo) == ctrl.GetType())
                    {
                        (ctrl as XArrowSizeCombo).Commanding += new EventHandler(this.OnCombo);
                        (ctrl as XArrowSizeCombo).TextChanged += new TextChangedEventHandler(this.OnCombo);
                        (ctrl as XArrowSizeCombo).DropDownOpened += new EventHandler(this.OnComboDropDownOpened);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Combo) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.Combo).Commanding += new EventHandler(this.OnCombo);
                        (ctrl as Hnc.Controls.Widgets.Combo).TextChanged += new TextChangedEventHandler(this.OnCombo);
                        (ctrl as Hnc.Controls.Widgets.Combo).DropDownOpened += new EventHandler(this.OnComboDropDownOpened);
                        (ctrl as Hnc.Controls.Widgets.Combo).PreviewKeyDown += new KeyEventHandler(this.OnComboPreviewKeyDown);
                    }
                    else if (typeof(Hnc.Office.Controls.Widgets.IncSearchCombo) == ctrl.GetType())
                    {
                        (ctrl as IncSearchCombo).Commanding += new EventHandler(this.OnCombo);
                        (ctrl as IncSearchCombo).TextChanged += new TextChangedEventHandler(this.OnCombo);
                        (ctrl as IncSearchCombo).DropDownOpened += new EventHandler(this.OnComboDropDownOpened);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Edit) == ctrl.GetType())
                    {
                        // Edit text changes and the focus events of its native box all go to
                        // OnEdit. GetObjectID can resolve the native sender because its native
                        // implementation was mapped above.
                        Hnc.Controls.Widgets.Edit edit = ctrl as Hnc.Controls.Widgets.Edit;
                        EditImpl impl = edit.GetNativeImpl() as EditImpl;
                        edit.Commanding += new EventHandler(this.OnEdit);
                        edit.TextChanged += new TextChangedEventHandler(this.OnEdit);
                        impl.GotFocus += new RoutedEventHandler(this.OnEdit);
                        impl.LostFocus += new RoutedEventHandler(this.OnEdit);
                    }
                    else if (typeof(Hnc.Controls.Widgets.RichEdit) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.RichEdit edit = ctrl as Hnc.Controls.Widgets.RichEdit;
                        RichEditImpl impl = edit.GetNativeImpl() as RichEditImpl;
                        edit.Commanding += new EventHandler(this.OnEdit);
                        edit.TextChanged += new TextChangedEventHandler(this.OnEdit);
                        impl.GotFocus += new RoutedEventHandler(this.OnEdit);
                        impl.LostFocus += new RoutedEventHandler(this.OnEdit);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Password) == ctrl.GetType())
                    {
                        // A Password control reports text edits through the native PasswordBox's
                        // PasswordChanged, which OnEdit treats like TextChanged.
                        Hnc.Controls.Widgets.Password pwd = ctrl as Hnc.Controls.Widgets.Password;
                        PasswordBox impl = pwd.GetNativeImpl() as PasswordBox;
                        pwd.Commanding += new EventHandler(this.OnEdit);
                        impl.PasswordChanged += new RoutedEventHandler(this.OnEdit);
                        impl.GotFocus += new RoutedEventHandler(this.OnEdit);
                        impl.LostFocus += new RoutedEventHandler(this.OnEdit);
                    }
                    else if (typeof(Hnc.Controls.Widgets.List) == ctrl.GetType() || typeof(XPrinterList) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.List).Commanding += new EventHandler(this.OnList);
                        (ctrl as Hnc.Controls.Widgets.List).GetNativeImpl().MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.OnList);
                        (ctrl as Hnc.Controls.Widgets.List).CheckStateChanged += new IntEventHandler(this.OnListCheckStateChanged);
                        (ctrl as Hnc.Controls.Widgets.List).ItemDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnListItemDbClicked);
                        (ctrl as Hnc.Controls.Widgets.List).KeyDown += new KeyEventHandler(this.OnList);
                    }
                    else if (typeof(Hnc.Controls.Widgets.ListView) == ctrl.GetType() || typeof(XStyleListView) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.ListView).HeaderDbClicked += new RoutedEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).ItemClicked += new RoutedEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).ItemDbClicked += new RoutedEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).SelectionChanged += new SelectionChangedEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).KeyDown += new KeyEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.OnListView);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Tab) == ctrl.GetType())
                    {
                        (ctrl as Tab).GetNativeImpl();
                        (ctrl as Tab).Commanding += new EventHandler(this.OnTab);
                    }
                    else if (typeof(Hnc.Controls.Widgets.MenuItemBase) == ctrl.GetType())
                    {
                        (ctrl as MenuItemBase).Commanding += new EventHandler(this.OnMenu);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Slider) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.Slider).Commanding += new EventHandler(this.OnSlider);
                    }
                    else if (typeof(Hnc.Controls.Widgets.ScrollBar) == ctrl.GetType())
                    {
                        // The native ScrollBar's Scroll event and the Scroll panel's ScrollChanged
                        // below share OnScroll, which reports position deltas from ScrollData.
                        Hnc.Controls.Widgets.ScrollBar scrollBar = ctrl as Hnc.Controls.Widgets.ScrollBar;
                        ScrollBarImpl impl = scrollBar.GetNativeImpl() as ScrollBarImpl;
                        impl.Scroll += new System.Windows.Controls.Primitives.ScrollEventHandler(this.OnScroll);
                    }
                    else if (typeof(Hnc.Controls.Panels.Scroll) == ctrl.GetType())
                    {
                        Hnc.Controls.Panels.Scroll panel = ctrl as Hnc.Controls.Panels.Scroll;
                        ScrollImpl impl = panel.GetNativeImpl() as ScrollImpl;
                        impl.ScrollChanged += new ScrollChangedEventHandler(this.OnScroll);
                    }
                    else if (typeof(XCanvas) == ctrl.GetType())
                    {
                        XCanvas canvas = ctrl as XCanvas;
                        // The canvas gets a back reference to this dialog along with its Loaded
                        // and Clicked handlers.
                        canvas.ParentDialog = this;
                        canvas.Loaded += new RoutedEventHandler(this.OnCanvas);
                        canvas.Clicked += new RoutedEventHandler(this.OnCanvas);
                    }
                    else if (typeof(XTreeView) == ctrl.GetType())
                    {
                        // Tree events are taken from the native TreeView, whose object was mapped
                        // to the control ID above.
                        XTreeView treeview = ctrl as XTreeView;
                        Hnc.Controls.Native.TreeViewImpl impl = treeview.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
                        impl.SelectedItemChanged += new RoutedPropertyChangedEventHandler<Object>(this.OnTree);
                        impl.MouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.OnTree);
                        impl.KeyDown += new KeyEventHandler(this.OnTree);
                    }
                    else if (typeof(Hnc.Controls.Widgets.DatePicker) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.DatePicker date = ctrl as Hnc.Controls.Widgets.DatePicker;
                        date.Commanding += new EventHandler(this.OnDate);
                    }
                }
            }
        }

        /// <summary>
        /// Walks one ID table by index. Entries whose string ID is empty are skipped, and a null
        /// table is ignored.
        /// </summary>
        private void RegisterControlEventHandler(DialogIDTable table)
        {
            if (table == null)
            {
                return;
            }

            for (int i = 0; i < table.GetCount(); i++)
            {
                string ctrlID = table.GetID(i).GetStringID();
                if (ctrlID.Length > 0)
                {
                    this.RegisterControlEventHandler(ctrlID);
                }
            }
        }

        /// <summary>
        /// Covers the dialog's table and its direct child tables, taken by index until
        /// GetChildTableByIndex returns null. GetDialogIdTable must return a table for m_ID,
        /// because the child loop uses it without a null check.
        /// </summary>
        private void RegisterControlEventHandler()
        {
            DialogIDTable table = (this.Engine as HwpControlEngine).XDialogManager.GetXControlManager().GetDialogIdTable(m_ID);
            this.RegisterControlEventHandler(table);

            int i = 0;

            while (true)
            {
                DialogIDTable child = table.GetChildTableByIndex(i);
                if (child == null)
                {
                    break;
                }

                this.RegisterControlEventHandler(child);
                ++i;
            }
        }

        /// <summary>
        /// Mirror of the registration above: same clone range and same exact-type branches, with -=
        /// instead of +=. Entries in m_ObjectIDs and m_ObjectBuddys are left in place.
        /// </summary>
        private void UnRegisterControlEventHandler(string ctrlID)
        {
            bool cloned = this.IsCloneControl(ctrlID);
            int baseCloneIndex = (cloned ? 1 : 0);
            int maxCloneCount = (cloned ? 5 : 0);
            for (int i = baseCloneIndex; i <= maxCloneCount; i++)
            {
                View ctrl = this.FindControl(ctrlID, i);
                if (ctrl != null)
                {
                    if (typeof(Hnc.Controls.Widgets.Button) == ctrl.GetType() || typeof(Hnc.Controls.Widgets.DialogButton) == ctrl.GetType() || typeof(XButton) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.Button button = ctrl as Hnc.Controls.Widgets.Button;
                        button.Commanding -= new EventHandler(this.OnButton);
                        button.SubmenuOpened -= new RoutedEventHandler(this.OnSubmenuOpened);
                    }
                    else if (typeof(XGroupButton) == ctrl.GetType())
                    {
                        string picker_id = ctrl.Id + "_PICKER";
                        Hnc.Controls.Widgets.List picker = this.FindControl(picker_id, i) as Hnc.Controls.Widgets.List;
                        if (picker != null)
                        {
                            picker.Commanding -= new EventHandler(this.OnGroupList);
                        }
                    }
                    else if (typeof(Hnc.Controls.Widgets.ColorButton) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.ColorButton).Commanding -= new EventHandler(this.OnButton);

                        string picker_id = ctrl.Id + "_PICKER";
                        Hnc.Controls.Widgets.ColorPicker picker = this.FindControl(picker_id, i) as Hnc.Controls.Widgets.ColorPicker;
                        if (picker != null)
                        {
                            picker.CurrentColorChanged -= new EventHandler(this.OnColorChanged);
                        }

                        Hnc.Controls.Widgets.Button no_color_button = this.FindControl(ctrl.Id + "_NONE", i) as Hnc.Controls.Widgets.Button;
                        if (no_color_button != null)
                        {
                            no_color_button.Commanding -= new EventHandler(this.OnColorNone);
                        }
                    }
                    else if (typeof(Hnc.Controls.Widgets.Radio) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.Radio).Commanding -= new EventHandler(this.OnRadio);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Check) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.Check).Commanding -= new EventHandler(this.OnCheck);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Spin) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.Spin spin = ctrl as Hnc.Controls.Widgets.Spin;
                        SpinImpl impl = spin.GetNativeImpl() as SpinImpl;
                        spin.Commanding -= new EventHandler(this.OnSpin);
                        spin.TextChanged -= new TextChangedEventHandler(this.OnSpin);
                        spin.ButtonDownClicked -= new RoutedEventHandler(this.OnSpin);
                        spin.ButtonUpClicked -= new RoutedEventHandler(this.OnSpin);
                        impl.GotFocus -= new RoutedEventHandler(this.OnSpin);
                        impl.LostFocus -= new RoutedEventHandler(this.OnSpin);
                    }
                    else if (typeof(Hnc.Controls.Widgets.SpinCombo) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.SpinCombo spin = ctrl as Hnc.Controls.Widgets.SpinCombo;
                        SpinComboImpl impl = spin.GetNativeImpl() as SpinComboImpl;
                        spin.Commanding -= new EventHandler(this.OnSpin);
                        spin.TextChanged -= new TextChangedEventHandler(this.OnSpin);
                        impl.GotFocus -= new RoutedEventHandler(this.OnSpin);
                        impl.LostFocus -= new RoutedEventHandler(this.OnSpin);
                    }
                    else if (typeof(XLineStyleCombo) == ctrl.GetType())
                    {
                        (ctrl as XLineStyleCombo).Commanding -= new EventHandler(this.OnCombo);
                        (ctrl as XLineStyleCombo).TextChanged -= new TextChangedEventHandler(this.OnCombo);
                        (ctrl as XLineStyleCombo).DropDownOpened -= new EventHandler(this.OnComboDropDownOpened);
                    }
                    else if (typeof(XArrowSizeCombo) == ctrl.GetType())
                    {
                        (ctrl as XArrowSizeCombo).Commanding -= new EventHandler(this.OnCombo);
                        (ctrl as XArrowSizeCombo).TextChanged -= new TextChangedEventHandler(this.OnCombo);
                        (ctrl as XArrowSizeCombo).DropDownOpened -= new EventHandler(this.OnComboDropDownOpened);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Combo) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.Combo).Commanding -= new EventHandler(this.OnCombo);
                        (ctrl as Hnc.Controls.Widgets.Combo).TextChanged -= new TextChangedEventHandler(this.OnCombo);
                        (ctrl as Hnc.Controls.Widgets.Combo).DropDownOpened -= new EventHandler(this.OnComboDropDownOpened);
                        (ctrl as Hnc.Controls.Widgets.Combo).PreviewKeyDown -= new KeyEventHandler(this.OnComboPreviewKeyDown);
                    }
                    else if (typeof(Hnc.Office.Controls.Widgets.IncSearchCombo) == ctrl.GetType())
                    {
                        (ctrl as IncSearchCombo).Commanding -= new EventHandler(this.OnCombo);
                        (ctrl as IncSearchCombo).TextChanged -= new TextChangedEventHandler(this.OnCombo);
                        (ctrl as IncSearchCombo).DropDownOpened -= new EventHandler(this.OnComboDropDownOpened);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Edit) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.Edit edit = ctrl as Hnc.Controls.Widgets.Edit;
                        EditImpl impl = edit.GetNativeImpl() as EditImpl;
                        edit.Commanding -= new EventHandler(this.OnEdit);
                        edit.TextChanged -= new TextChangedEventHandler(this.OnEdit);
                        impl.GotFocus -= new RoutedEventHandler(this.OnEdit);
                        impl.LostFocus -= new RoutedEventHandler(this.OnEdit);
                    }
                    else if (typeof(Hnc.Controls.Widgets.RichEdit) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.RichEdit edit = ctrl as Hnc.Controls.Widgets.RichEdit;
                        RichEditImpl impl = edit.GetNativeImpl() as RichEditImpl;
                        edit.Commanding -= new EventHandler(this.OnEdit);
                        edit.TextChanged -= new TextChangedEventHandler(this.OnEdit);
                        impl.GotFocus -= new RoutedEventHandler(this.OnEdit);
                        impl.LostFocus -= new RoutedEventHandler(this.OnEdit);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Password) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.Password pwd = ctrl as Hnc.Controls.Widgets.Password;
                        PasswordBox impl = pwd.GetNativeImpl() as PasswordBox;
                        pwd.Commanding -= new EventHandler(this.OnEdit);
                        impl.PasswordChanged -= new RoutedEventHandler(this.OnEdit);
                        impl.GotFocus -= new RoutedEventHandler(this.OnEdit);
                        impl.LostFocus -= new RoutedEventHandler(this.OnEdit);
                    }
                    else if (typeof(Hnc.Controls.Widgets.List) == ctrl.GetType() || typeof(XPrinterList) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.List).Commanding -= new EventHandler(this.OnList);
                        (ctrl as Hnc.Controls.Widgets.List).GetNativeImpl().MouseRightButtonUp -= new System.Windows.Input.MouseButtonEventHandler(this.OnList);
                        (ctrl as Hnc.Controls.Widgets.List).CheckStateChanged -= new IntEventHandler(this.OnListCheckStateChanged);
                        (ctrl as Hnc.Controls.Widgets.List).ItemDoubleClick -= new System.Windows.Input.MouseButtonEventHandler(this.OnListItemDbClicked);
                    }
                    else if (typeof(Hnc.Controls.Widgets.ListView) == ctrl.GetType() || typeof(XStyleListView) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.ListView).HeaderDbClicked -= new RoutedEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).ItemClicked -= new RoutedEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).ItemDbClicked -= new RoutedEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).SelectionChanged -= new SelectionChangedEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).KeyDown -= new KeyEventHandler(this.OnListView);
                        (ctrl as Hnc.Controls.Widgets.ListView).MouseRightButtonUp -= new System.Windows.Input.MouseButtonEventHandler(this.OnListView);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Tab) == ctrl.GetType())
                    {
                        (ctrl as Tab).GetNativeImpl();
                        (ctrl as Tab).Commanding -= new EventHandler(this.OnTab);
                    }
                    else if (typeof(Hnc.Controls.Widgets.MenuItemBase) == ctrl.GetType())
                    {
                        (ctrl as MenuItemBase).Commanding -= new EventHandler(this.OnMenu);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Slider) == ctrl.GetType())
                    {
                        (ctrl as Hnc.Controls.Widgets.Slider).Commanding -= new EventHandler(this.OnSlider);
                    }
                    else if (typeof(Hnc.Controls.Widgets.ScrollBar) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.ScrollBar scrollBar = ctrl as Hnc.Controls.Widgets.ScrollBar;
                        ScrollBarImpl impl = scrollBar.GetNativeImpl() as ScrollBarImpl;
                        impl.Scroll -= new System.Windows.Controls.Primitives.ScrollEventHandler(this.OnScroll);
                    }
                    else if (typeof(Hnc.Controls.Panels.Scroll) == ctrl.GetType())
                    {
                        Hnc.Controls.Panels.Scroll panel = ctrl as Hnc.Controls.Panels.Scroll;
                        ScrollImpl impl = panel.GetNativeImpl() as ScrollImpl;
                        impl.ScrollChanged -= new ScrollChangedEventHandler(this.OnScroll);
                    }
                    else if (typeof(XCanvas) == ctrl.GetType())
                    {
                        XCanvas canvas = ctrl as XCanvas;
                        canvas.Loaded -= new RoutedEventHandler(this.OnCanvas);
                        canvas.Clicked -= new RoutedEventHandler(this.OnCanvas);
                    }
                    else if (typeof(XTreeView) == ctrl.GetType())
                    {
                        XTreeView treeview = ctrl as XTreeView;
                        Hnc.Controls.Native.TreeViewImpl impl = treeview.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
                        impl.SelectedItemChanged -= new RoutedPropertyChangedEventHandler<Object>(this.OnTree);
                        impl.MouseRightButtonUp -= new System.Windows.Input.MouseButtonEventHandler(this.OnTree);
                        impl.KeyDown -= new KeyEventHandler(this.OnTree);
                    }
                    else if (typeof(Hnc.Controls.Widgets.DatePicker) == ctrl.GetType())
                    {
                        Hnc.Controls.Widgets.DatePicker date = ctrl as Hnc.Controls.Widgets.DatePicker;
                        date.Commanding -= new EventHandler(this.OnDate);
                    }
                }
            }
        }

        /// <summary>
        /// Same table walk as the registration overload, with empty IDs skipped.
        /// </summary>
        private void UnRegisterControlEventHandler(DialogIDTable table)
        {
            if (table == null)
            {
                return;
            }

            for (int i = 0; i < table.GetCount(); i++)
            {
                string ctrlID = table.GetID(i).GetStringID();
                if (ctrlID.Length > 0)
                {
                    this.UnRegisterControlEventHandler(ctrlID);
                }
            }
        }

        /// <summary>
        /// Same root-then-children order as registration, so every control table that got handlers
        /// also loses them.
        /// </summary>
        private void UnRegisterControlEventHandler()
        {
            DialogIDTable table = (this.Engine as HwpControlEngine).XDialogManager.GetXControlManager().GetDialogIdTable(m_ID);
            this.UnRegisterControlEventHandler(table);

            int i = 0;

            while (true)
            {
                DialogIDTable child = table.GetChildTableByIndex(i);
                if (child == null)
                {
                    break;
                }

                this.UnRegisterControlEventHandler(child);
                ++i;
            }
        }

        /// <summary>
        /// Installs WndProc as an HwndSource hook once. It returns false while the window has no
        /// handle, so callers can retry later (OnLoaded) or fall back to the synthetic activation
        /// in OnInitDialog.
        /// </summary>
        private bool RegisterWndProc()
        {
            if (!this.m_WndProcRegistered)
            {
                IntPtr hwnd = this.GetHandle();
                if (hwnd != IntPtr.Zero)
                {
                    this.sourceHook = new HwndSourceHook(this.WndProc);
                    HwndSource.FromHwnd(hwnd).AddHook(this.sourceHook);

                    this.m_WndProcRegistered = true;
                }
            }

            return this.m_WndProcRegistered;
        }

        /// <summary>
        /// Removes the stored hook only when one was added and the handle can still be obtained;
        /// the flag and delegate are reset only on success.
        /// </summary>
        private void UnregisterWndProc()
        {
            if (this.m_WndProcRegistered)
            {
                IntPtr hwnd = this.GetHandle();
                if (hwnd != IntPtr.Zero)
                {
                    HwndSource.FromHwnd(hwnd).RemoveHook(this.sourceHook);
                    this.m_WndProcRegistered = false;
                    this.sourceHook = null;
                }
            }
        }
        #endregion

        #region Init Controls
        /// <summary>
        /// Per-control setup that must exist before the implementation's init call. X controls get
        /// m_Impl, group buttons get their popup list, printer lists are initialised, Scroll panels
        /// get a ScrollData, Tab records its ID, and ColorButtons store their picker and no-color
        /// button. Clone IDs are handled as index 1 to 5, like registration, and OnInitControl runs
        /// for every control found.
        /// </summary>
        private void InitControl(string ctrlID)
        {
            bool cloned = this.IsCloneControl(ctrlID);
            int baseCloneIndex = (cloned ? 1 : 0);
            int maxCloneCount = (cloned ? 5 : 0);
            for (int i = baseCloneIndex; i <= maxCloneCount; i++)
            {
                View ctrl = this.FindControl(ctrlID, i);
                if (ctrl != null)
                {                
                    if (typeof(XLineStyleCombo) == ctrl.GetType())
                    {
                        (ctrl as XLineStyleCombo).XControlImpl = this.m_Impl;
                    }
                    // The type tests compare exact types, so a control matches at most one of the
                    // two chains that start here.
                    if (typeof(XArrowSizeCombo) == ctrl.GetType())
                    {
                        (ctrl as XArrowSizeCombo).XControlImpl = this.m_Impl;
                    }
                    else if (typeof(XTreeView) == ctrl.GetType())
                    {
                        (ctrl as XTreeView).XControlImpl = this.m_Impl;
                    }
                    else if (typeof(XStyleListView) == ctrl.GetType())
                    {
                        (ctrl as XStyleListView).XControlImpl = this.m_Impl;
                    }
                    else if (typeof(XCanvas) == ctrl.GetType())
                    {
                        (ctrl as XCanvas).XControlImpl = this.m_Impl;
                    }
                    else if (typeof(XGroupButton) == ctrl.GetType())
                    {
                        string picker_id = ctrl.Id + "_PICKER";
                        // The popup list may be absent; PopupList is then set to null.
                        Hnc.Controls.Widgets.List picker = this.FindControl(picker_id, i) as Hnc.Controls.Widgets.List;
                        (ctrl as XGroupButton).PopupList = picker;
                    }
                    else if (typeof(XPrinterList) == ctrl.GetType())
                    {
                        (ctrl as XPrinterList).Init(m_Impl);
                    }
                    else if (typeof(Hnc.Controls.Panels.Scroll) == ctrl.GetType())
                    {
                        // OnScroll later reads this ScrollData back from Data1. It is keyed by
                        // ctrl.Id, the same ID GetObjectID returns for the panel.
                        this.GetControlProperties(ctrl.Id).Data1 = new ScrollData(this, ctrl.Id);
                    }
                    else if (typeof(Hnc.Controls.Widgets.Tab) == ctrl.GetType())
                    {
                        // The last Tab initialised wins. Property-sheet calls and page focus
                        // handling all use this single ID.
                        this.m_PropertySheetTabID = ctrl.Id;
                    }
                    else if (typeof(Hnc.Controls.Widgets.ColorButton) == ctrl.GetType())
                    {
                        string picker_id = ctrl.Id + "_PICKER";
                        Hnc.Controls.Widgets.ColorPicker picker = this.FindControl(picker_id, i) as Hnc.Controls.Widgets.ColorPicker;
                        if (picker != null)
                        {
                            // Data1 and Data2 of a ColorButton's Properties hold its picker and
                            // no-color button, which are set only when those controls exist.
                            this.GetControlProperties(ctrl.Id).Data1 = picker;
                        }

                        Hnc.Controls.Widgets.Button no_color_button = this.FindControl(ctrl.Id + "_NONE", i) as Hnc.Controls.Widgets.Button;
                        if (no_color_button != null)
                        {
                            this.GetControlProperties(ctrl.Id).Data2 = no_color_button;
                        }
                    }

                    this.OnInitControl(ctrl);
                }                
            }
        }

        /// <summary>
        /// Same table walk as registration. Empty string IDs are skipped and a null table is
        /// ignored.
        /// </summary>
        private void InitControls(DialogIDTable table)
        {
            if (table == null)
            {
                return;
            }

            for (int i = 0; i < table.GetCount(); i++)
            {
                string ctrlID = table.GetID(i).GetStringID();
                if (ctrlID.Length > 0)
                {
                    this.InitControl(ctrlID);
                }
            }
        }

        /// <summary>
        /// Root table first, then direct child tables until GetChildTableByIndex returns null,
        /// matching the order handlers are attached later.
        /// </summary>
        private void InitControls()
        {
            DialogIDTable table = (this.Engine as HwpControlEngine).XDialogManager.GetXControlManager().GetDialogIdTable(m_ID);
            this.InitControls(table);

            int i = 0;

            while (true)
            {
                DialogIDTable child = table.GetChildTableByIndex(i);
                if (child == null)
                {
                    break;
                }

                this.InitControls(child);
                ++i;
            }
        }
        #endregion        
        #region Control event handler

        #region Control event handler
        /// <summary>
        /// Public shortcut for "UpdateWindow". It goes through _Invoke, not Invoke, so it is never
        /// queued and runs synchronously, on the UI thread if needed. The helper receives null
        /// argument and result sets.
        /// </summary>
        public void UpdateControl(string id)
        {
            HncParameterSet args = null;
            HncParameterSet result = null;
            this._Invoke(id, "UpdateWindow", ref args, ref result);
        }

        /// <summary>
        /// Opens the named context menu for a numeric control ID. A previous menu's item handlers
        /// are detached first. The new menu's Id holds ctrlId as text for OnMenu, and every
        /// MenuItemBase child gets the OnMenu handler. The numeric IDs of all children with a
        /// non-empty Id go to the implementation as "UpdateMenu" on the dialog ID. Returns whether
        /// a menu was loaded.
        /// </summary>
        public bool PopupContextMenu(int ctrlId, string menuName)
        {
            if (this.m_ContextMenu != null)
            {
                this.OnContextMenuClosed(null, null);
            }

            this.m_ContextMenu = this.Engine.ContextMenuManager.Load(menuName, true);
            if (this.m_ContextMenu != null)
            {
                this.m_ContextMenu.Id = ctrlId.ToString();
                this.m_ContextMenu.Closed += new RoutedEventHandler(this.OnContextMenuClosed);
                this.m_ContextMenu.IsOpen = true;

                DialogIDTable table = (this.Engine as HwpControlEngine).XDialogManager.GetXControlManager().GetDialogIdTable(m_ID);

                HncParameterSet arg = new HncParameterSet(1);
                // ctrlId is stored under item 2000, apart from the run of menu IDs that starts at
                // item 1.
                arg.SetInt(2000, (int)XItemType.XItemType_INT, ctrlId);
                MenuItemBase view = null;
                int i = 1;
                // Every child is cast to View by the foreach, and a non-View child throws
                // InvalidCastException. Children with an empty Id do not use up an index. Example:
                // children "A", "", "B" leave A's numeric ID in item 1 and B's in item 2.
                foreach (View base_view in this.m_ContextMenu.Children)
                {
                    if ((base_view != null) && (base_view.Id != ""))
                    {
                        if((view = base_view as MenuItemBase) != null)
                        {
                            view.Commanding += new EventHandler(this.OnMenu);
                        }

                        arg.SetUInt(i++, (int)XItemType.XItemType_UINT, (int)table.GetNumericID(base_view.Id));
                    }
                }

                if (arg.GetItemCount() > 0)
                {
                    this.m_Impl.Invoke(this.m_ID, "UpdateMenu", arg, null);
                }

                arg.Dispose();
            }

            return (this.m_ContextMenu != null);
        }

        /// <summary>
        /// The settings button is validated first and the click is dropped when validation fails. A
        /// group button checks itself and unchecks the rest of its group. The don't-care state of
        /// the clicked control is cleared before CheckActionExecute decides, with the control ID
        /// and window handle, whether the click reaches the implementation.
        /// </summary>
        private void OnButton(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.Button button = (Hnc.Controls.Widgets.Button)sender;
            if (button.Id == "DialogSettingButtonID")
            {
                // Note: Applying other settings, if there's error, SettingDlg shouldn't be closed. Otherwise if no error, SettingDlg should be closed.
                if (!this.OnCheckValidateValue())
                {
                    return;
                }
            }
            else if (this.IsGroupButton(button.Id))
            {
                this.CheckGroupButtons(button.Id);
            }

            // The sender's mapped ID, not button.Id, is used from here on; for a "_NONE" or picker
            // sender these two differ.
            string id = this.GetObjectID(sender);
            this.SetDontcare(id, false);

            if (HwpEngineWrapper.HwpDRMManagerCli.Instance.CheckActionExecute(id, this.GetHandle()) == false) { return; }

            this.m_Impl.Invoke(id, "EventButtonClicked", null, null);
        }

        /// <summary>
        /// Handles only senders registered as pickers in m_ObjectBuddys whose owner is a
        /// ColorButton. The picker's ARGB value is converted and applied to the button with the
        /// button's own Properties. The picker's mapped ID, which is the button's ID, is then
        /// reported as "EventColorChanged".
        /// </summary>
        private void OnColorChanged(object sender, EventArgs e)
        {
            object buddy;
            if (this.m_ObjectBuddys.TryGetValue(sender, out buddy))
            {
                Hnc.Controls.Widgets.ColorPicker picker = sender as Hnc.Controls.Widgets.ColorPicker;
                Hnc.Controls.Widgets.ColorButton colorButton = buddy as Hnc.Controls.Widgets.ColorButton;
                if (colorButton != null)
                {
                    ColorButtonHelper.SetColorToColorButton(Utility.ToColor(picker.CurrentColor.Argb), colorButton, this.GetControlProperties(colorButton.Id));
                    this.m_Impl.Invoke(this.GetObjectID(sender), "EventColorChanged", null, null);
                }
            }            
        }

        /// <summary>
        /// The "_NONE" button's mapped ID is the color button's ID, so FindControl returns the
        /// color button (the visible clone for clone IDs). That button gets HCW_COLOR_NONE, and the
        /// change is reported under its ID. If the lookup finds no ColorButton, nothing happens.
        /// </summary>
        private void OnColorNone(object sender, EventArgs e)
        {
            View view = this.FindControl(this.GetObjectID(sender));
            Hnc.Controls.Widgets.ColorButton colorButton = view as Hnc.Controls.Widgets.ColorButton;

            if (colorButton == null)
            {
                return;
            }

            ColorButtonHelper.SetColorToColorButton((int)Native.HCW_COLOR_NONE, colorButton, this.GetControlProperties(colorButton.Id));
            this.m_Impl.Invoke(colorButton.Id, "EventColorChanged", null, null);
        }

        /// <summary>
        /// Before a button's submenu shows, the numeric IDs of its children with a non-empty Id are
        /// sent as items 1 to n of "UpdateMenu". The call goes to the button's own ID, not the
        /// dialog ID used by PopupContextMenu. A button with no children does nothing.
        /// </summary>
        private void OnSubmenuOpened(object sender, RoutedEventArgs e)
        {
            Hnc.Controls.Widgets.Button button = sender as Hnc.Controls.Widgets.Button;
            if ((button == null) || (button.Children.Count <= 0))
            {
                return;
            }

            DialogIDTable table = (this.Engine as HwpControlEngine).XDialogManager.GetXControlManager().GetDialogIdTable(m_ID);

            HncParameterSet arg = new HncParameterSet(1);
            int i = 1;
            foreach (Hnc.Controls.Widgets.Widget widget in button.Children)
            {
                if ((widget != null) && (widget.Id != ""))
                {
                    arg.SetUInt(i++, (int)XItemType.XItemType_UINT, (int)table.GetNumericID(widget.Id));
                }
            }

            if (arg.GetItemCount() > 0)
            {
                this.m_Impl.Invoke(this.GetObjectID(sender), "UpdateMenu", arg, null);
            }

            arg.Dispose();
        }

        /// <summary>
        /// Radio clicks sync the group but skip the don't-care reset and the CheckActionExecute
        /// gate that buttons and checks go through.
        /// </summary>
        private void OnRadio(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.Radio radio = sender as Hnc.Controls.Widgets.Radio;
            if (this.IsGroupButton(radio.Id))
            {
                this.CheckGroupButtons(radio.Id);
            }

            this.m_Impl.Invoke(this.GetObjectID(sender), "EventButtonClicked", null, null);
        }

        /// <summary>
        /// A check registered with AddNormalButton has its checked state flipped here, before the
        /// ID is resolved. Then, as for buttons, the don't-care state is cleared and
        /// CheckActionExecute may stop the event from reaching the implementation.
        /// </summary>
        private void OnCheck(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.Check check = sender as Hnc.Controls.Widgets.Check;
            if (this.IsNormalButton(check.Id))
            {
                check.IsChecked = !check.IsChecked;
            }

            string id = GetObjectID(sender);
            this.SetDontcare(id, false);

            if (HwpEngineWrapper.HwpDRMManagerCli.Instance.CheckActionExecute(id, this.GetHandle()) == false) { return; }

            this.m_Impl.Invoke(this.GetObjectID(sender), "EventButtonClicked", null, null);
        }

        /// <summary>
        /// Tells spin events apart by name: GotFocus and LostFocus track m_FocusedCtrl, up and down
        /// clicks send the new value and direction, and TextChanged reports text edits. A null
        /// event argument marks a data-binding change and is sent as a plain "EventSpinPosChanged".
        /// The e != null tests keep the named branches from handling that case.
        /// </summary>
        private void OnSpin(object sender, EventArgs e)
        {
            string strEvtName = this.GetEventName(e);
            string strObjID = this.GetObjectID(sender);

            if (e != null && strEvtName == "GotFocus")
            {
                this.m_FocusedCtrl = this.FindControl(strObjID);
                this.m_Impl.Invoke(strObjID, "EventGotFocus", null, null);
            }
            else if (e != null && strEvtName == "LostFocus")
            {
                // Only the control that is recorded as focused clears the record, so a late
                // LostFocus from another spin does not wipe a newer focus.
                if (this.FindControl(strObjID) == this.m_FocusedCtrl)
                {
                    this.m_FocusedCtrl = null;
                }
                this.m_Impl.Invoke(strObjID, "EventLostFocus", null, null);
            }
            else if (e != null && (strEvtName == "ButtonUpClicked" || strEvtName == "ButtonDownClicked"))
            {
                View view = this.FindControl(strObjID);
                /// 스핀버튼의 버튼을 마우스로 누르면 스핀값의 변경을 포커스가 이동하지 않아도 즉시 정상적으로 반영되어야 합니다. 그러나, 에디팅 컨트롤의 Visibility 문제 때문에 
                /// DataBinding 값의 Update가 정상적으로 이루어지지 않는 버그가 있습니다.
                if ((view is Spin) && ((view as Spin).EditVisibility == false))
                {
                    //스핀버튼이 포커스를 가지고 있으면 에디트 컨트롤이 보이지 않는다.
                    this.UpdateValueOfFocusedControl_for_HWP10_3362();
                }

                HncParameterSet param = null;
                Spin spin = sender as Spin;
                if (spin != null)
                {
                    // For a Spin sender, item 1 holds the current value and item 2 holds +1 for
                    // the up button or -1 for the down button. For other senders the
                    // implementation receives no arguments.
                    param = new HncParameterSet(1);
                    param.SetDouble(1, (int)XItemType.XItemType_DOUBLE, spin.Cur);
                    param.SetInt(2, (int)XItemType.XItemType_INT, (strEvtName == "ButtonUpClicked") ? 1 : -1);
                }

                this.m_Impl.Invoke(strObjID, "EventSpinPosChanged", param, null);
                if (param != null)
                {
                    param.Dispose();
                }
            }
            else if (e != null && strEvtName == "TextChanged")
            {
                // Data2 is true only while the implementation handles the text change, so helper
                // code that reads this control's Properties during that call can see the change
                // came from typing.
                Properties prop = this.GetControlProperties(strObjID);
                prop.Data2 = true;
                this.m_Impl.Invoke(strObjID, "EventSpinTextChanged", null, null);
                prop.Data2 = false;
            }
            else if (e == null)
            {
                // This is data-binding event.
                this.m_Impl.Invoke(strObjID, "EventSpinPosChanged", null, null);
            }
        }

        /// <summary>
        /// Only TextChanged and SelectionChanged reach the implementation; any other event name
        /// returns without a call. TextChanged sets and clears Data2 around the call the same way
        /// OnSpin does.
        /// </summary>
        private void OnCombo(object sender, EventArgs e)
        {
            string strEvtName = EventUtil.GetEventName(e);
            string strObjID = this.GetObjectID(sender);

            if (strEvtName == "TextChanged")
            {
                Properties prop = this.GetControlProperties(strObjID);
                prop.Data2 = true;
                this.m_Impl.Invoke(this.GetObjectID(sender), "EventComboTextChanged", null, null);
                prop.Data2 = false;
            }
            else if (strEvtName == "SelectionChanged")
            {
                this.m_Impl.Invoke(strObjID, "EventComboSelChanged", null, null);
            }
        }

        private void OnComboDropDownOpened(object sender, EventArgs e)
        {
            // The implementation hears about the drop-down before it shows, and may fill the list
            // at that point.
            this.m_Impl.Invoke(this.GetObjectID(sender), "EventComboDropDownOpened", null, null);
        }

        /// <summary>
        /// Only the Return key is forwarded. The implementation first receives "SetFocus" for the
        /// combo's ID, then Return goes through PreTranslateMessage as message 0x0100. When the
        /// implementation reports it handled, e.Handled keeps the combo itself from acting on the
        /// key.
        /// </summary>
        private void OnComboPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                int msg = 0;
                if (e.Key == Key.Return)
                {
                    msg = Native.VK_RETURN;
                }

                if (msg != 0)
                {
                    this.m_Impl.Invoke(this.GetObjectID(sender), "SetFocus", null, null);
                    if (this.PreTranslateMessage(0x0100, new IntPtr(msg), IntPtr.Zero))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void OnEdit(object sender, EventArgs e)
        {
            // Without an implementation, edit events are dropped; everything after this line uses
            // m_Impl.
            if (this.m_Impl == null)
            {
                return;
            }

            string evtName = EventUtil.GetEventName(e);
            if (evtName == "GotFocus")
            {
                this.m_Impl.Invoke(this.GetObjectID(sender), "EventGotFocus", null, null);
            }
            else if (evtName == "LostFocus")
            {
                this.m_Impl.Invoke(this.GetObjectID(sender), "EventLostFocus", null, null);
            }
            else if (evtName == "TextChanged" || evtName == "PasswordChanged")
            {
                this.m_Impl.Invoke(this.GetObjectID(sender), "EventEditTextChanged", null, null);
            }
        }

        /// <summary>
        /// Maps list events to implementation calls by event name. For KeyDown the key is turned
        /// into a Win32 virtual-key code in item 1. Key.System is what WPF reports when Alt is
        /// held, and the real key is then in SystemKey. Example: Alt+Down arrives as Key.System
        /// with SystemKey Down, and the code for Down is sent.
        /// </summary>
        private void OnList(object sender, EventArgs e)
        {
            string evtName = EventUtil.GetEventName(e);
            string id = this.GetObjectID(sender);

            if (evtName == "SelectionChanged")
            {
                this.m_Impl.Invoke(id, "EventListSelChanged", null, null);
            }
            else if (evtName == "MouseRightButtonUp")
            {
                this.m_Impl.Invoke(id, "EventMouseRButtonUp", null, null);
            }
            else if (evtName == "CheckStateChanged")
            {
                this.m_Impl.Invoke(id, "EventListCheckChanged", null, null);
            }
            else if (evtName == "KeyDown")
            {
                HncParameterSet param = new HncParameterSet(1);

                KeyEventArgs key = (KeyEventArgs)e;
                Key keyData = (key.Key == Key.System) ? key.SystemKey : key.Key;
                int vKey = KeyInterop.VirtualKeyFromKey(keyData);
                param.SetInt(1, (int)XItemType.XItemType_INT, vKey);

                this.m_Impl.Invoke(id, "EventListKeyDown", param, null);

                param.Dispose();
            }
        }

        /// <summary>
        /// Separate path for CheckStateChanged: it carries the index of the toggled item in item 1,
        /// which OnList's name-based branch does not send.
        /// </summary>
        private void OnListCheckStateChanged(object sender, int itemIndex)
        {
            HncParameterSet param = new HncParameterSet(1);
            param.SetInt(1, (int)XItemType.XItemType_INT, itemIndex);

            this.m_Impl.Invoke(this.GetObjectID(sender), "EventListCheckChanged", param, null);

            param.Dispose();
        }

        private void OnListItemDbClicked(object sender, MouseButtonEventArgs e)
        {
            this.m_Impl.Invoke(this.GetObjectID(sender), "EventListItemDbClicked", null, null);
        }

        /// <summary>
        /// A click in a group button's popup list updates the owning XGroupButton only when the
        /// list has a selected item. The don't-care state is cleared under the group button's ID,
        /// since that is the picker's mapped ID. No event goes to the implementation here.
        /// </summary>
        private void OnGroupList(object sender, EventArgs e)
        {
            object buddy;
            if (this.m_ObjectBuddys.TryGetValue(sender, out buddy))
            {
                Hnc.Controls.Widgets.List list = sender as Hnc.Controls.Widgets.List;
                XGroupButton groupBtn = buddy as XGroupButton;

                if ((groupBtn != null) && (list != null) && (list.SelectedItem != null))
                {
                    string id = GetObjectID(sender);
                    this.SetDontcare(id, false);
                    groupBtn.UpdateContent();                 
                }
            }
        }

        /// <summary>
        /// Every list-view event carries the first selected index in item 1, or -1 when nothing is
        /// selected. KeyDown adds the virtual-key code in item 2, resolved the same way as in
        /// OnList. The sender must be a ListView; XStyleListView reaches this cast as one.
        /// </summary>
        private void OnListView(object sender, RoutedEventArgs e)
        {
            string evtName = EventUtil.GetEventName(e);
            string id = this.GetObjectID(sender);
            Hnc.Controls.Widgets.ListView view = sender as Hnc.Controls.Widgets.ListView;

            HncParameterSet param = new HncParameterSet(1);
            param.SetInt(1, (int)XItemType.XItemType_INT, (view.SelectedIndexes.Count > 0) ? view.SelectedIndexes[0] : -1);

            if (evtName == "SelectionChanged")
            {
                this.m_Impl.Invoke(id, "EventListViewSelChanged", param, null);
            }
            else if (evtName == "ItemClicked")
            {
                this.m_Impl.Invoke(id, "EventListViewItemClicked", param, null);
            }
            else if (evtName == "ItemDbClicked")
            {
                this.m_Impl.Invoke(id, "EventListViewItemDbClicked", param, null);
            }
            else if (evtName == "HeaderDbClicked")
            {
                this.m_Impl.Invoke(id, "EventListViewHeaderDbClicked", param, null);
            }
            else if (evtName == "KeyDown")
            {
                KeyEventArgs key = (KeyEventArgs)e;
                Key keyData = (key.Key == Key.System) ? key.SystemKey : key.Key;
                int vKey = KeyInterop.VirtualKeyFromKey(keyData);
                param.SetInt(2, (int)XItemType.XItemType_INT, vKey);
                this.m_Impl.Invoke(id, "EventListViewKeyDown", param, null);
            }
            else if (evtName == "MouseRightButtonUp")
            {
                this.m_Impl.Invoke(id, "EventListViewMouseRButtonUp", param, null);
            }

            param.Dispose();
        }

        private void OnSlider(object sender, EventArgs e)
        {
            this.m_Impl.Invoke(this.GetObjectID(sender), "EventSliderPosChanged", null, null);
        }

        /// <summary>
        /// Uses the recorded property-sheet Tab, not the sender, and does nothing while closing. On
        /// a selection change, the element that has focus is saved for the page being left. The
        /// typed spin value is committed, the implementation gets "EventTabSelChanged", and focus
        /// setup for the new page is queued.
        /// </summary>
        private void OnTab(object sender, EventArgs e)
        {
            if (this.m_XDialogClosing)
            {
                return;
            }

            string evtName = EventUtil.GetEventName(e);
            Tab tab = this.FindControl(m_PropertySheetTabID) as Tab;
            if (tab != null)
            {
                tab.GetNativeImpl();
                if (evtName == "SelectionChanged")
                {
                    bool bAfterInitFocusHandle = true;
                    if (bAfterInitFocusHandle)
                    {
                        if (tab.PrevSelectedTabItem != null)
                        {
                            // GetInitFocusInfo returns null only for an empty page ID; otherwise
                            // the info is created if needed, so the first page left also keeps its
                            // focus.
                            InitFocusInfo info = this.GetInitFocusInfo(tab.PrevSelectedTabItem.Id);
                            if (info != null)
                            {
                                info.LastFocusedElement = System.Windows.Input.FocusManager.GetFocusedElement(this.GetNativeImpl());
                            }                            
                        }                        
                    }

                    // A spin edited on the old page is committed before the implementation reacts
                    // to the tab change, so it reads the typed value rather than the previous one.
                    this.UpdateValueOfFocusedControl_for_HWP10_3362();
                    this.m_Impl.Invoke(this.GetObjectID(sender), "EventTabSelChanged", null, null);

                    if (bAfterInitFocusHandle)
                    {
                        // ContextIdle is below the dispatcher's layout, render and loaded
                        // priorities, so the new page is laid out before InitPageFocus looks for
                        // its focus target.
                        Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.ContextIdle, (Action)(() =>
                            {
                                this.InitPageFocus();
                            }));
                    }                    
                }                
            }
        }

        /// <summary>
        /// While a context menu is open and its Id parses to a positive number, any item click is
        /// reported as "EventCtrlMenuItemClicked" with that control number in item 1. Otherwise it
        /// is a plain "EventMenuItemClicked". int.Parse throws on a non-numeric Id;
        /// PopupContextMenu always writes a number there.
        /// </summary>
        private void OnMenu(object sender, EventArgs e)
        {
            if (this.m_ContextMenu != null)
            {
                int ctrlId;
                if ((ctrlId = int.Parse(this.m_ContextMenu.Id)) > 0)
                {
                    HncParameterSet param = new HncParameterSet(1);
                    param.SetInt(1, (int)XItemType.XItemType_INT, ctrlId);
                    this.m_Impl.Invoke(this.GetObjectID(sender), "EventCtrlMenuItemClicked", param, null);

                    param.Dispose();
                    return;
                }
            }

            this.m_Impl.Invoke(this.GetObjectID(sender), "EventMenuItemClicked", null, null);
        }

        /// <summary>
        /// Detaches OnMenu from the menu's items and its own Closed handler and forgets the menu,
        /// so FindControl stops searching it. It does not set IsOpen itself; when called from
        /// PopupContextMenu with null arguments, the old menu is only detached.
        /// </summary>
        private void OnContextMenuClosed(object sender, RoutedEventArgs e)
        {
            if (this.m_ContextMenu == null)
            {
                return;
            }

            MenuItemBase view = null;

            foreach (View base_view in this.m_ContextMenu.Children)
            {
                if ((base_view != null) && (base_view.Id != ""))
                {
                    if ((view = base_view as MenuItemBase) != null)
                    {
                        view.Commanding -= new EventHandler(this.OnMenu);
                    }
                }
            }

            this.m_ContextMenu.Closed -= new RoutedEventHandler(this.OnContextMenuClosed);
            this.m_ContextMenu = null;
        }

        /// <summary>
        /// Reports scroll movement as a delta from the previous event of the same control. The
        /// first event only stores the position, and an unchanged position sends nothing. Example:
        /// 0 stored first, then 30 sends +30, 30 again sends nothing, then 10 sends -20. Data1 must
        /// hold the ScrollData that InitControl creates for Scroll panels.
        /// </summary>
        private void OnScroll(object sender, RoutedEventArgs e)
        {
            string id = GetObjectID(sender);
            ScrollData data = this.GetControlProperties(id).Data1 as ScrollData;
            data.Update();
            int pos = data.GetScrollPos();
            int lastPos = -1;
            foreach (KeyValuePair<string, int> item in this.m_ScrollBarLastPos)
            {
                if (item.Key.Equals(id))
                {
                    lastPos = item.Value;
                    if (pos != lastPos)
                    {
                        break;
                    }

                    return;
                }
            }

            // Remove followed by Add replaces the stored position whether or not one existed.
            this.m_ScrollBarLastPos.Remove(id);
            this.m_ScrollBarLastPos.Add(id, pos);

            if (lastPos == -1)
            {
                return;
            }

            HncParameterSet param = new HncParameterSet(1);
            param.SetInt(1, (int)XItemType.XItemType_INT, pos - lastPos);
            this.m_Impl.Invoke(id, "EventScrollChanged", param, null);
            param.Dispose();
        }

        /// <summary>
        /// On Loaded the canvas is refreshed at once through _Invoke("UpdateWindow"), bypassing the
        /// async queue. A click arrives as a routed event named "MouseLeftButtonUp", which syncs
        /// its button group and reports "EventButtonClicked".
        /// </summary>
        private void OnCanvas(object sender, RoutedEventArgs e)
        {
            string id = this.GetObjectID(sender);
            if (e.RoutedEvent.Name == "Loaded")
            {
                HncParameterSet args = null;
                HncParameterSet result = null;
                this._Invoke(id, "UpdateWindow", ref args, ref result);
            }
            else if (e.RoutedEvent.Name == "MouseLeftButtonUp")
            {
                if (this.IsGroupButton(id))
                {
                    this.CheckGroupButtons(id);
                }
                this.m_Impl.Invoke(id, "EventButtonClicked", null, null);
            }
        }

        /// <summary>
        /// Tree events become implementation calls by name; KeyDown sends the virtual-key code in
        /// item 1 as in OnList. The method name "EventTreeVieKeyDown" is sent exactly as spelled,
        /// so the receiving side must use the same string.
        /// </summary>
        private void OnTree(object sender, RoutedEventArgs e)
        {
            string evtName = EventUtil.GetEventName(e);
            string id = this.GetObjectID(sender);

            if (evtName == "SelectedItemChanged")
            {
                this.m_Impl.Invoke(id, "EventTreeViewSelChanged", null, null);
            }
            else if (evtName == "MouseRightButtonUp")
            {
                this.m_Impl.Invoke(id, "EventTreeViewMouseRButtonUp", null, null);
            }
            else if (evtName == "KeyDown")
            {
                HncParameterSet param = new HncParameterSet(1);

                KeyEventArgs key = (KeyEventArgs)e;
                Key keyData = (key.Key == Key.System) ? key.SystemKey : key.Key;
                int vKey = KeyInterop.VirtualKeyFromKey(keyData);
                param.SetInt(1, (int)XItemType.XItemType_INT, vKey);

                this.m_Impl.Invoke(id, "EventTreeVieKeyDown", param, null);

                param.Dispose();
            }
        }

        private void OnDate(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region Invoke Method
        /// <summary>
        /// These two methods target the tab header titles, so InvokeFunc sends them to the
        /// property-sheet Tab whatever ID the caller gave.
        /// </summary>
        private bool IsPropertySheetMethod(string method)
        {
            return method == "SetTabTitle" || method == "GetTabTitle";
        }

        /// <summary>
        /// Resolves a control ID to one view. For a clone ID the first visible clone among #1 to #5
        /// is returned, and the search stops at the first missing index. Other IDs are looked up as
        /// written. Example: Opt#1 collapsed and Opt#2 visible gives Opt#2; Opt#1 missing gives
        /// null even if Opt#2 exists.
        /// </summary>
        private View FindControl(string id)
        {
            if (this.IsCloneControl(id))
            {
                for (int i = 1, n = 5; i <= n; i++)
                {
                    View vw = this.FindControl(id, i);
                    if (vw == null)
                        return null;

                    if (vw.Visibility == Hnc.Controls.AttrType.Visibility.Visible)
                        return vw;
                }

                return null;
            }

            return this.FindControl(id, 0);
        }

        /// <summary>
        /// Index 0 keeps the ID unchanged, and index n appends "#n". The dialog tree is searched
        /// first, then the open context menu, so menu items can be found by ID while it is shown.
        /// </summary>
        private View FindControl(string id, int cloneIndex)
        {
            if (cloneIndex > 0)
            {
                id += '#' + cloneIndex.ToString();
            }

            View ctrl = this.Find(id, true) as View;
            if ((ctrl == null) && (this.m_ContextMenu != null))
            {
                ctrl = this.m_ContextMenu.Find(id, true) as View;
            }

            return ctrl;
        }

        /// <summary>
        /// Public invoke entry. Calls that InvokeAsync queues return true at once and leave result
        /// untouched; everything else runs synchronously through _Invoke.
        /// </summary>
        public bool Invoke(string id, string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (InvokeAsync(id, method, ref args, ref result))
                return true;

            return this._Invoke(id, method, ref args, ref result);
        }

        /// <summary>
        /// Routes one call on the UI thread. In order: forbidden calls count as handled, the
        /// subclass may claim the call, property-sheet methods are redirected to the Tab, and
        /// dialog-ID calls go to the special cases or a new DialogHelper. Any other ID goes to the
        /// cached helper of the control it resolves to. An unknown ID, or a control type without a
        /// helper, returns false.
        /// </summary>
        private bool InvokeFunc(string id, string method, HncParameterSet args, HncParameterSet result)
        {
            // A method name is forbidden either for all controls (key = method) or for one control
            // (key = ID and method joined with no separator, for example "btnOk" + "SetText").
            if (this.IsForbiddenMethod(id, method))
            {
                return true;
            }

            if (this.OnUserDefinedMethod(method, ref args, ref result))
            {
                return true;
            }

            if (this.IsPropertySheetMethod(method))
            {
                id = m_PropertySheetTabID;
            }

            ViewHelper controlHelper = null;
            View ctrl = null;

            if (id == m_ID) // Call  functions which is provided of dialog level.
            {
                // Without dynamic allocation, the dialog ignores requests to dispose itself
                // through Invoke and reports them as handled.
                if (method == "Dispose" && !m_DynamicAllocation)
                {
                    return true;
                }
                else if (method == "OnInitDialog" && !this.IsInit)
                {
                    base.OnInitDialog();
                    return true;
                }
                else if (method == "ResetDefaultFocus")
                {
                    // Item 1 names the page whose focus memory is discarded; an empty name means
                    // the common page. The next InitFocus for that page starts again as a first
                    // visit.
                    this.ResetInitFocusInfo(args.GetString(1));
                    return true;
                }
                else if (method == "OnCheckValidateValue")
                {
                    // The validation answer is written as a BOOL item 1 of the result set: 1 for
                    // valid, 0 for invalid.
                    result.SetInt(1, (int)XItemType.XItemType_BOOL, this.OnCheckValidateValue() ? 1 : 0);
                    return true;
                }
                else
                {
                    controlHelper = new DialogHelper(this);
                }
            }
            else if ((ctrl = this.FindControl(id)) != null)
            {
                if (method == "GetParent")
                {
                    // GetParent on any control is answered as the dialog's "GetHWnd", through the
                    // public Invoke and so through the async check as well.
                    return this.Invoke(m_ID, "GetHWnd", ref args, ref result);
                }
                else
                {
                    controlHelper = this.GetControlHelper(ctrl);

                    if (method == "SetFocus")
                    {
                        // Each invoked SetFocus is recorded as the page's initial focus target, so
                        // a page shown for the first time later focuses this control.
                        this.SetInitFocusInfo(id);
                    }
                }
            }

            bool result_invoke = false;

            if (controlHelper != null)
            {
                // The helper is cached per view but gets fresh per-ID state on every call: data
                // source, lazily created Properties, the implementation and the collapse flag. A
                // control is therefore not tied to the values of an earlier call.
                controlHelper.DataSource = this.GetControlDataSource(id);
                controlHelper.Properties = this.GetControlProperties(id);
                controlHelper.XControlImpl = this.m_Impl;
                controlHelper.VisibilityCollapse = (this.IsVisibilityCollapseControl(Dialog.AllControls) || this.IsVisibilityCollapseControl(id));
                // PushEventLock and PopEventLock bracket the helper call as a pair. If the helper
                // throws, PopEventLock is skipped.
                controlHelper.PushEventLock(true);
                result_invoke = controlHelper.Invoke(method, ref args, ref result);
                controlHelper.PopEventLock();
            }

            return result_invoke;
        }

        /// <summary>
        /// Runs InvokeFunc directly on the UI thread. From another thread it blocks on
        /// Dispatcher.Invoke at SystemIdle, a low priority, so the caller waits until the UI thread
        /// has drained higher-priority work. The parameter sets are shared objects, so values the
        /// helper writes into result are visible to the caller. A non-bool return counts as false.
        /// </summary>
        protected virtual bool _Invoke(string id, string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            bool result_invoke = false;

            if (Application.Current.Dispatcher.CheckAccess())
            {
                result_invoke = this.InvokeFunc(id, method, args, result);
            }
            else
            {
                InvokeDelegator inv = new InvokeDelegator(this.InvokeFunc);
                object ret = Application.Current.Dispatcher.Invoke(inv, DispatcherPriority.SystemIdle, id, method, args, result);
                if (ret != null && ret is bool)
                {
                    result_invoke = (bool)ret;
                }
            }

            return result_invoke;
        }

        /// <summary>
        /// "Invalidate" and "PostMessage" are always queued, from any thread. Other methods are
        /// queued only when called off the UI thread and IsMethodThatSupportAsync returns true for
        /// them. A queued call reports true and gives no result.
        /// </summary>
        private bool InvokeAsync(string id, string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            bool isOptionalAsyncCall = false;
            switch (method)
            {
                case "Invalidate":
                case "PostMessage":
                    isOptionalAsyncCall = true;
                    break;
            }

            if (isOptionalAsyncCall)
            {
                PostMessage(id, method, ref args, ref result);
                return true;
            }

            bool isGuiThread = Application.Current.Dispatcher.Thread == System.Threading.Thread.CurrentThread;
            if (!isGuiThread && IsMethodThatSupportAsync(method))
            {
                PostMessage(id, method, ref args, ref result);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Subclasses list methods that may be queued instead of blocking when called from a worker
        /// thread; by default none are.
        /// </summary>
        protected virtual bool IsMethodThatSupportAsync(string method)
        {
            return false;
        }

        /// <summary>
        /// The arguments are cloned into a set owned by the message, so the caller may dispose its
        /// own set right after this returns; result is never filled. Background priority runs the
        /// call after input and rendering work, and OnMessage disposes the message.
        /// </summary>
        protected void PostMessage(string id, string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            Message message = new Message();
            message.ControlID = id;
            message.Method = method;
            if (args != null)
            {
                message.Args = new HncParameterSet(1);
                args.Clone(message.Args);
            }

            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action<Message>(this.OnMessage), message);
        }

        #endregion
        #region Utilities
        /// <summary>
        /// Remove then Add overwrites an earlier mapping instead of throwing on a repeated key; for
        /// example, a picker mapped again keeps only the latest ID.
        /// </summary>
        private void AddObjectID(object obj, string id)
        {
            this.m_ObjectIDs.Remove(obj);
            this.m_ObjectIDs.Add(obj, id);
        }

        /// <summary>
        /// Resolves an event sender by scanning the map with Equals. Items of a context menu are
        /// not in the map, so a MenuItemBase falls back to its own Id. An unknown sender gives "",
        /// which then goes to the implementation as the ID.
        /// </summary>
        private string GetObjectID(object obj)
        {
            foreach (KeyValuePair<object, string> item in this.m_ObjectIDs)
            {
                if (item.Key.Equals(obj))
                {
                    return item.Value;
                }
            }

            MenuItemBase menu_item = obj as MenuItemBase;
            if (menu_item != null)
            {
                return menu_item.Id;
            }

            return "";
        }

        /// <summary>
        /// Forbids a method for every control and the dialog; adding it twice has no effect.
        /// </summary>
        public void AddForbiddenMethod(string method)
        {
            if (!this.m_FobiddenMethods.ContainsKey(method))
            {
                this.m_FobiddenMethods.Add(method, 1);
            }
        }

        /// <summary>
        /// Forbids a method for one ID only. Because the key is the plain concatenation, "a" + "bc"
        /// and "ab" + "c" map to the same entry.
        /// </summary>
        public void AddForbiddenMethod(string id, string method)
        {
            string method_id = id + method;
            if (!this.m_FobiddenMethods.ContainsKey(method_id))
            {
                this.m_FobiddenMethods.Add(id + method, 1);
            }
        }

        public void RemoveForbiddenMethod(string method)
        {
            this.m_FobiddenMethods.Remove(method);
        }

        public void RemoveForbiddenMethod(string id, string method)
        {
            this.m_FobiddenMethods.Remove(id + method);
        }

        private bool IsForbiddenMethod(string id, string method)
        {
            return this.m_FobiddenMethods.ContainsKey(method) || this.m_FobiddenMethods.ContainsKey(id + method);
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated ID. Lookups strip any "#n" suffix, so the base ID,
        /// without a clone suffix, is the one to register.
        /// </summary>
        public void AddNormalButton(string id)
        {
            this.m_NormalButtons.Add(id, 1);
        }

        private bool IsNormalButton(string id)
        {
            return this.m_NormalButtons.ContainsKey(this.NormalizeID(id));
        }

        /// <summary>
        /// Also throws on a repeated ID. Group -1 matches the "not a group" sentinel in
        /// CheckGroupButtons and SetFocusToSelectedItemInGroup, so such buttons are never synced or
        /// focused as a group.
        /// </summary>
        public void AddGroupButton(string id, int groupID)
        {
            this.m_GroupButtons.Add(id, groupID);
        }

        /// <summary>
        /// Null IDs are treated as "not a group" before NormalizeID would dereference them.
        /// </summary>
        private bool IsGroupButton(string id)
        {
            if (id == null)
            {
                return false;
            }

            return this.m_GroupButtons.ContainsKey(this.NormalizeID(id));
        }

        /// <summary>
        /// Makes checkedID the only checked member of its group. The group is found by exact key
        /// match, without NormalizeID. Each member is then resolved through FindControl, and
        /// Button, Radio or XCanvas members are set by comparing their Id. Example: group 3 holds
        /// A, B and C; clicking B leaves A unchecked, B checked and C unchecked.
        /// </summary>
        private void CheckGroupButtons(string checkedID)
        {
            int groupID = -1;
            foreach (KeyValuePair<string, int> item in this.m_GroupButtons)
            {
                if (item.Key.Equals(checkedID))
                {
                    groupID = item.Value;
                }
            }

            if (groupID == -1) // not group button
            {
                return;
            }

            View view;
            Hnc.Controls.Widgets.Button btn;
            Hnc.Controls.Widgets.Radio radio;
            XCanvas canvas;
            foreach (KeyValuePair<string, int> item in this.m_GroupButtons)
            {
                if (groupID == item.Value)
                {
                    view = this.FindControl(item.Key);
                    if ((btn = view as Hnc.Controls.Widgets.Button) != null)
                    {
                        btn.IsChecked = (btn.Id == checkedID);
                    }
                    else if ((radio = view as Hnc.Controls.Widgets.Radio) != null)
                    {
                        radio.IsChecked = (radio.Id == checkedID);
                    }
                    else if ((canvas = view as XCanvas) != null)
                    {
                        canvas.IsChecked = (canvas.Id == checkedID);
                    }
                }
            }
        }

        /// <summary>
        /// Focuses the first checked Button of id's group, in dictionary enumeration order. Radios
        /// and canvases are not considered, and if no Button is checked, focus stays where it is.
        /// </summary>
        private void SetFocusToSelectedItemInGroup(string id)
        {
            int groupID = -1;
            foreach (KeyValuePair<string, int> item in this.m_GroupButtons)
            {
                if (item.Key.Equals(id))
                {
                    groupID = item.Value;
                }
            }

            if (groupID == -1) // not group button
            {
                return;
            }

            View view;
            Hnc.Controls.Widgets.Button btn;
            foreach (KeyValuePair<string, int> item in this.m_GroupButtons)
            {
                if (groupID == item.Value)
                {
                    view = this.FindControl(item.Key);
                    if ((btn = view as Hnc.Controls.Widgets.Button) != null)
                    {
                        if (btn.IsChecked == true)
                        {
                            btn.Focus();
                            break;
                        }
                    }
                }
            }
        }

        public void AddVisibilityCollapseControl(string id)
        {
            // Throws on a repeated ID. The ID is matched after NormalizeID, and Dialog.AllControls
            // applies the flag to every control.
            this.m_VisibilityCollapseControls.Add(id, 1);
        }

        private bool IsVisibilityCollapseControl(string id)
        {
            return this.m_VisibilityCollapseControls.ContainsKey(this.NormalizeID(id));
        }

        // ! xml 에서 최대 clone 갯수를 맞춰서 컨트롤을 만들어놔야한다
        public void AddCloneControl(string id)
        {
            // Throws on a repeated ID. Every lookup then treats the ID as the family ID#1 to ID#5
            // instead of a single control.
            this.m_CloneControls.Add(id, 1);
        }

        private bool IsCloneControl(string id)
        {
            return this.m_CloneControls.ContainsKey(this.NormalizeID(id));
        }

        /// <summary>
        /// The data source is stored per ID, even before the control exists, and is handed to the
        /// helper on every InvokeFunc call for that ID.
        /// </summary>
        public void SetControlDataSource(string id, Hnc.Controls.DataSource data)
        {
            this.GetControlInfo(id).DataSource = data;
        }

        protected Hnc.Controls.DataSource GetControlDataSource(string id)
        {
            return this.GetControlInfo(id).DataSource;
        }

        /// <summary>
        /// Creates the Properties bag on first use, so callers never see null. Event handlers and
        /// helpers share the same instance through it.
        /// </summary>
        protected Properties GetControlProperties(string id)
        {
            ControlInfo info = this.GetControlInfo(id);
            if (info.Properties == null)
            {
                info.Properties = new Properties();
            }

            return info.Properties;
        }

        /// <summary>
        /// A null or empty page ID means the common page. After removal, GetInitFocusInfo builds a
        /// fresh entry with initCount 0 on next use.
        /// </summary>
        private void ResetInitFocusInfo(string pageId)
        {
            if ((pageId == null) || (pageId == ""))
            {
                pageId = CommonPageID;
            }

            this.m_PageInitFocus.Remove(pageId);
        }

        /// <summary>
        /// Returns null only for a null or empty page ID; any other ID gets an entry, created and
        /// stored on first request.
        /// </summary>
        private InitFocusInfo GetInitFocusInfo(string pageId)
        {
            if ((pageId == null) || (pageId == ""))
            {
                return null;
            }

            InitFocusInfo info = null;
            if (!this.m_PageInitFocus.TryGetValue(pageId, out info))
            {
                info = new InitFocusInfo();
                info.PageID = pageId;
                this.m_PageInitFocus.Add(pageId, info);
            }

            return info;
        }

        /// <summary>
        /// The page is the text before the first "::", when that text is not empty; any other ID
        /// belongs to the common page. The full ID, prefix included, is stored as the target.
        /// Example: "Page2::Edit1" sets page "Page2" to focus "Page2::Edit1".
        /// </summary>
        private void SetInitFocusInfo(string ctrlId)
        {
            if ((ctrlId == null) || (ctrlId == ""))
            {
                return;
            }

            int sepPos = ctrlId.IndexOf("::");
            if (sepPos > 0)
            {
                string pageId = ctrlId.Remove(sepPos);
                InitFocusInfo info = this.GetInitFocusInfo(pageId);

                info.ControlID = ctrlId;
            }
            else
            {
                InitFocusInfo info = this.GetInitFocusInfo(CommonPageID);
                info.ControlID = ctrlId;
            }
        }

        /// <summary>
        /// Creates and stores an entry for any ID that is asked for, including IDs that match no
        /// control. Dispose releases them all.
        /// </summary>
        protected ControlInfo GetControlInfo(string id)
        {
            ControlInfo info;
            if (this.m_ControlInfos.TryGetValue(id, out info))
            {
                return info;
            }

            info = new ControlInfo();
            this.m_ControlInfos.Add(id, info);

            return info;
        }

        /// <summary>
        /// Builds one helper per view instance, chosen by exact runtime type, and caches it. A type
        /// not listed gets null, which is not cached, and InvokeFunc then returns false for every
        /// call on that control.
        /// </summary>
        protected ViewHelper GetControlHelper(View view)
        {
            ViewHelper helper = null;
            if (this.m_ControlHelpers.TryGetValue(view, out helper))
            {
                return helper;
            }

            if (typeof(Hnc.Controls.Widgets.Button) == view.GetType() || typeof(Hnc.Controls.Widgets.DialogButton) == view.GetType() || typeof(XButton) == view.GetType())
            {
                if (typeof(Hnc.Controls.Widgets.Button) == view.GetType())
                {
                    helper = new ButtonHelper(view as Hnc.Controls.Widgets.Button);
                }
                else if (typeof(Hnc.Controls.Widgets.DialogButton) == view.GetType())
                {
                    helper = new DialogButtonHelper(view as Hnc.Controls.Widgets.DialogButton);
                }
                else if (typeof(XButton) == view.GetType())
                {
                    helper = new XButtonHelper(view as XButton);
                }
            }
            else if (typeof(XGroupButton) == view.GetType())
            {
                helper = new XGroupButtonHelper(view as XGroupButton);
            }
            else if (typeof(Hnc.Controls.Widgets.ColorButton) == view.GetType())
            {
                helper = new ColorButtonHelper(view as Hnc.Controls.Widgets.ColorButton);
            }
            else if (typeof(Hnc.Controls.Widgets.Radio) == view.GetType())
            {
                helper = new RadioHelper(view as Hnc.Controls.Widgets.Radio);
            }
            else if (typeof(Hnc.Controls.Widgets.Check) == view.GetType())
            {
                helper = new CheckHelper(view as Hnc.Controls.Widgets.Check);
            }
            else if (typeof(Hnc.Controls.Widgets.Spin) == view.GetType())
            {
                helper = new SpinHelper(view as Hnc.Controls.Widgets.Spin);
            }
            else if (typeof(Hnc.Controls.Widgets.SpinCombo) == view.GetType())
            {
                helper = new SpinComboHelper(view as Hnc.Controls.Widgets.SpinCombo);
            }
            else if (typeof(XLineStyleCombo) == view.GetType())
            {
                helper = new XLineStyleComboHelper(view as XLineStyleCombo);
            }
            else if (typeof(XArrowSizeCombo) == view.GetType())
            {
                helper = new XArrowSizeComboHelper(view as XArrowSizeCombo);
            }
            else if (typeof(Hnc.Controls.Widgets.Combo) == view.GetType())
            {
                helper = new ComboHelper(view as Hnc.Controls.Widgets.Combo);
            }
            else if (typeof(IncSearchCombo) == view.GetType())
            {
                helper = new IncSearchComboHelper(view as IncSearchCombo);
            }
            else if (typeof(Hnc.Controls.Widgets.Edit) == view.GetType())
            {
                helper = new EditHelper(view as Hnc.Controls.Widgets.Edit);
            }
            else if (typeof(Hnc.Controls.Widgets.RichEdit) == view.GetType())
            {
                helper = new RichEditHelper(view as Hnc.Controls.Widgets.RichEdit);
            }
            else if (typeof(Hnc.Controls.Widgets.Password) == view.GetType())
            {
                helper = new PasswordHelper(view as Hnc.Controls.Widgets.Password);
            }
            else if (typeof(Hnc.Controls.Widgets.List) == view.GetType())
            {
                helper = new ListHelper(view as Hnc.Controls.Widgets.List);
            }
            else if (typeof(XStyleListView) == view.GetType())
            {
                helper = new XStyleListViewHelper(view as XStyleListView);
            }
            else if (typeof(XPrinterList) == view.GetType())
            {
                helper = new XPrinterListHelper(view as XPrinterList);
            }
            else if (typeof(Hnc.Controls.Widgets.ListView) == view.GetType())
            {
                helper = new ListViewHelper(view as Hnc.Controls.Widgets.ListView);
            }
            else if (typeof(XTreeView) == view.GetType())
            {
                helper = new XTreeViewHelper(view as XTreeView);
            }
            else if (typeof(Hnc.Controls.Widgets.TreeView) == view.GetType())
            {
                helper = new TreeViewHelper(view as Hnc.Controls.Widgets.TreeView);
            }
            else if (typeof(XCanvas) == view.GetType())
            {
                helper = new XCanvasHelper(view as XCanvas);
            }
            else if (typeof(Hnc.Controls.Widgets.MenuItemBase) == view.GetType())
            {
                helper = new MenuItemHelper(view as MenuItemBase);
            }
            else if (typeof(Hnc.Controls.Widgets.Tab) == view.GetType())
            {
                helper = new TabHelper(view as Hnc.Controls.Widgets.Tab);
            }
            else if (typeof(Hnc.Controls.Widgets.Label) == view.GetType())
            {
                helper = new LabelHelper(view as Hnc.Controls.Widgets.Label);
            }
            else if (typeof(Hnc.Controls.Widgets.ScrollBar) == view.GetType())
            {
                helper = new ScrollBarHelper(view as Hnc.Controls.Widgets.ScrollBar);
            }
            else if (typeof(Hnc.Controls.Widgets.Slider) == view.GetType())
            {
                helper = new SliderHelper(view as Hnc.Controls.Widgets.Slider);
            }
            else if (typeof(Hnc.Controls.Widgets.Progress) == view.GetType())
            {
                helper = new ProgressHelper(view as Hnc.Controls.Widgets.Progress);
            }
            else if (typeof(Hnc.Controls.Panels.GroupBox) == view.GetType())
            {
                helper = new GroupBoxHelper(view as Hnc.Controls.Panels.GroupBox);
            }
            else if (typeof(Hnc.Controls.Panels.Scroll) == view.GetType())
            {
                helper = new ScrollHelper(view as Hnc.Controls.Panels.Scroll);
            }
            else if (typeof(Hnc.Controls.Widgets.DatePicker) == view.GetType())
            {
                helper = new DatePickerHelper(view as Hnc.Controls.Widgets.DatePicker);
            }
            else if (typeof(Hnc.Controls.Widgets.AttributeGrid) == view.GetType())
            {
                helper = new AttributeGridHelper(view as Hnc.Controls.Widgets.AttributeGrid);
            }

            if (helper != null)
            {
                this.m_ControlHelpers.Add(view, helper);
            }

            return helper;
        }
        #endregion

        /// <summary>
        /// Resolved through FindControl, so a clone ID focuses its visible clone; an unresolved ID
        /// is ignored.
        /// </summary>
        protected void SetFocus(string id, bool withSelection = false)
        {
            View view = this.FindControl(id);

            if (view != null)
            {
                view.Focus();
            }
        }

        /// <summary>
        /// Copies the typed value (CurValue) of the focused Spin or SpinCombo into its committed
        /// value (Cur), unless Utility.IsSpinValueError flags the text. OnSpin calls it before
        /// handling an up or down click, and OnTab before a page change.
        /// </summary>
        private void UpdateValueOfFocusedControl_for_HWP10_3362()
        {
            if (this.m_FocusedCtrl == null)
            {
                return;
            }

            if (this.m_FocusedCtrl is Spin)
            {
                Spin spin = this.m_FocusedCtrl as Spin;
                if (spin != null && !Utility.IsSpinValueError(spin))
                {
                    spin.Cur = spin.CurValue;
                }
            }
            else if (this.m_FocusedCtrl is SpinCombo)
            {
                SpinCombo spin = this.m_FocusedCtrl as SpinCombo;
                if (spin != null && !Utility.IsSpinValueError(spin))
                {
                    spin.Cur = spin.CurValue;
                }
            }
        }

        private void SetDontcare(string id, bool dontcare)
        {
            // GetControlProperties creates the bag when missing, so this also works for a control
            // that has never been invoked.
            Properties info = GetControlProperties(id);
            if (info != null)
            {
                info.IsDontcare = dontcare;
            }
        }

        // Remove #xxx postfix -> support multi controls
        private string NormalizeID(string id)
        {
            // Only a '#' after the first character starts a suffix. Example: "Opt#3" becomes
            // "Opt", while "#3" is returned unchanged.
            int fmtChar = id.IndexOf('#');
            if (fmtChar > 0)
            {
                return id.Remove(fmtChar);
            }

            return id;
        }

        #region Processing Activation Between Modal/Modaless Dialog
        /// <summary>
        /// Returns the dialog recorded by the last activation, or null once it has been
        /// deactivated.
        /// </summary>
        public static Dialog GetActiveDialog()
        {
            return s_ActiveDialog;
        }

        /// <summary>
        /// Called when the active dialog loses activation, with the window that gains it. If that
        /// window is a known modeless dialog, it is registered with the dialog manager. If it is a
        /// frame window, the modeless dialogs are brought to the top. Any other window leaves
        /// things unchanged.
        /// </summary>
        public static void OnFrameDeactivated_for_ModelessDialog(Engine engine, IntPtr activedWindow)
        {
            Hnc.Controls.Views.Dialog dialog = engine.DlgManager.GetModelessFromHwnd(activedWindow);

            if (dialog != null)
            {
                engine.DlgManager.RegisterModeless(dialog);
            }
            else
            {
                if (Utility.IsFrameHandle(activedWindow))
                {
                    engine.DlgManager.BringToTopModeless();
                }
            }
        }
        #endregion
    }
}
