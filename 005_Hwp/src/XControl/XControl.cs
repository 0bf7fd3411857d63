/*
 * Carries dialog and control calls, each named by a method string with an argument and a result
 * parameter set, onto the WPF dispatcher thread and hands them to an application proxy or to
 * built-in handlers. Agent.Invoke first checks whether the call has to be queued. A call from a
 * thread other than the engine's main thread, made while a dialog mode is active, is posted as a
 * Message and answered later with no result. Any other call runs synchronously on the dispatcher,
 * where the installed AppProxy gets the first chance and message boxes and file or folder pickers
 * are the fallback. CreateDialogUI builds dialogs on the same dispatcher. The rest of the file
 * holds the shared method-name table, Win32-style constant tables, and small disposable data
 * holders, including list items whose bitmaps are requested only when first needed.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncBaseModule;
using HncOfficeModule;
using HncParameterSetModule;
using HwpEngineWrapper;
using UIControls = Hnc.Controls;
using SWMath = System.Windows.Media;

namespace Hwp.XControl
{
    /// <summary>
    /// Method names, as plain strings, that are passed through Invoke and compared with ==, so a
    /// caller and a handler agree only when they use the same constant. In the code shown,
    /// _InvokeFunc dispatches MessageBox, FolderDialog and the seven file-dialog names itself, and
    /// OwnerDrawItemData sends CreateItemBitmap. Any other name reaches the AppProxy or returns
    /// false.
    /// </summary>
    public class Method
    {
        public const string Dispose = "Dispose";

        public const string InitDialog = "InitDialog";
        public const string OnInitDialog = "OnInitDialog";
        public const string OnInitDialogOnlyBase = "OnInitDialogOnlyBase";
        public const string OnOk = "OnOk";
        public const string OnCheckValidateValue = "OnCheckValidateValue";
        public const string OnCancel = "OnCancel";
        public const string OnClose = "OnClose";

        public const string GetControlType = "GetControlType";
        public const string EnableWindow = "EnableWindow";
        public const string ShowWindow = "ShowWindow";
        public const string SetWindowPos = "SetWindowPos";
        public const string SetWindowText = "SetWindowText";
        public const string SetDescription = "SetDescription";
        public const string SetHelpUrl = "SetHelpUrl";
        public const string SetWindowTextConcat = "SetWindowTextConcat";
        public const string GetWindowText = "GetWindowText";
        public const string UpdateData = "UpdateData";
        public const string UpdateWindow = "UpdateWindow";
        public const string Invalidate = "Invalidate";
        public const string CreateContentBitmap = "CreateContentBitmap";
        public const string CreateItemBitmap = "CreateItemBitmap";
        public const string Clear = "Clear";
        public const string PopupMenu = "PopupMenu";
        public const string UpdateMenu = "UpdateMenu";
        public const string UpdateItem = "UpdateItem";
        public const string GetClientRect = "GetClientRect";

        public const string SetFocus = "SetFocus";
        public const string GetFocus = "GetFocus";
        public const string IsFocused = "IsFocused";
        public const string IsWindowEnabled = "IsWindowEnabled";
        public const string IsWindowVisible = "IsWindowVisible";
        public const string SetRedraw = "SetRedraw";
        public const string GetRedraw = "GetRedraw";
        public const string SetCheck = "SetCheck";
        public const string GetCheck = "GetCheck";
        public const string SetExtendedStyle = "SetExtendedStyle";
        public const string GetExtendedStyle = "GetExtendedStyle";
        public const string SetNoListText = "SetNoListText";
        public const string SetNoEditText = "SetNoEditText";
        public const string EnsureVisible = "EnsureVisible";
        public const string SetItemText = "SetItemText";
        public const string GetItemText = "GetItemText";
        public const string GetNextItem = "GetNextItem";
        public const string InsertColumn = "InsertColumn";
        public const string SetColumnWidth = "SetColumnWidth";
        public const string GetColumnWidth = "GetColumnWidth";
        public const string InsertItem = "InsertItem";
        public const string AddItem = "AddItem";
        public const string InsertItemEx = "InsertItemEx";
        public const string DeleteItem = "DeleteItem";
        public const string DeleteAllItems = "DeleteAllItems";
        public const string DeleteAll = "DeleteAll";
        public const string SetItemState = "SetItemState";
        public const string GetItemState = "GetItemState";
        public const string SetItem = "SetItem";
        public const string GetItem = "GetItem";
        public const string SetItemData = "SetItemData";
        public const string GetItemData = "GetItemData";
        public const string GetItemCount = "GetItemCount";
        public const string SetSel = "SetSel";
        public const string GetSel = "GetSel";
        public const string SelectString = "SelectString";
        public const string SelectITSItem = "SelectITSItem";
        public const string SpinInit = "SpinInit";
        public const string SetPos = "SetPos";
        public const string GetPos = "GetPos";
        public const string GetPosByRef = "GetPosByRef";
        public const string SetAccel = "SetAccel";
        public const string SetRange = "SetRange";
        public const string GetRange = "GetRange";

        public const string DoModal = "DoModal";
        public const string DoModalEx = "DoModalEx";
        public const string Close = "Close";
        public const string PostNcDestroy = "PostNcDestroy";

        public const string AddString = "AddString";
        public const string ComboSpinInit = "ComboSpinInit";
        public const string SetComboSpinStyle = "SetComboSpinStyle";
        public const string GetText = "GetText";
        public const string GetLBTextLen = "GetLBTextLen";
        public const string GetLBText = "GetLBText";
        public const string InsertString = "InsertString";
        public const string DeleteString = "DeleteString";
        public const string FindStringExact = "FindStringExact";
        public const string FindString = "FindString";
        public const string FindItem = "FindItem";

        public const string IsDontcare = "IsDontcare";
        public const string SetDontcare = "SetDontcare";
        public const string SetDontcarePos = "SetDontcarePos";
        public const string SetDpi = "SetDpi";
        public const string GetDpi = "GetDpi";
        public const string SetRatio = "SetRatio";
        public const string GetRatio = "GetRatio";
        public const string GetUnit = "GetUnit";
        public const string Deltapos = "Deltapos";
        public const string GetCount = "GetCount";
        public const string GetCurSel = "GetCurSel";
        public const string SetCurSel = "SetCurSel";
        public const string ResetContent = "ResetContent";
        public const string IsError = "IsError";
        public const string GetParent = "GetParent";
        public const string GetHWnd = "GetHWnd";
        public const string SetLimitText = "SetLimitText";
        public const string SetMultiline = "SetMultiline";
        public const string SetEditable = "SetEditable";
        public const string SetPasswordMode = "SetPasswordMode";
        public const string SetDefaultButton = "SetDefaultButton";
        public const string GetColor = "GetColor";
        public const string SetColor = "SetColor";
        public const string InitializeData = "InitializeData";
        public const string GetCurStyle = "GetCurStyle";
        public const string SetCurStyle = "SetCurStyle";
        public const string SetScrollInfo = "SetScrollInfo";
        public const string GetScrollInfo = "GetScrollInfo";
        public const string GetScrollPos = "GetScrollPos";
        public const string SetScrollPos = "SetScrollPos";
        public const string SetTabTitle = "SetTabTitle";
        public const string GetTabTitle = "GetTabTitle";
        public const string PostMessage = "PostMessage";

        public const string Expand = "Expand";
        public const string ExpandAllChild = "ExpandAllChild";
        public const string SetTopItem = "SetTopItem";
        public const string SelectItem = "SelectItem";
        public const string GetSelectedItem = "GetSelectedItem";
        public const string GetSelectedCount = "GetSelectedCount";
        public const string GetParentItem = "GetParentItem";
        public const string GetRootItem = "GetRootItem";
        public const string GetChildItem = "GetChildItem";
        public const string GetPrevSiblingItem = "GetPrevSiblingItem";
        public const string GetNextSiblingItem = "GetNextSiblingItem";
        public const string SetImageIndex = "SetImageIndex";

        public const string RemovePage = "RemovePage";
        public const string ShowPage = "ShowPage";
        public const string HidePage = "HidePage";

        public const string SetCursorPos = "SetCursorPos";
        public const string GetCursorPos = "GetCursorPos";
        public const string SetReadOnly = "SetReadOnly";
        public const string PreTranslateMessage = "PreTranslateMessage";
        public const string GetSelectedText = "GetSelectedText";
        public const string ReplaceSel = "ReplaceSel";
        public const string Enable = "Enable";
        public const string IsEnabled = "IsEnabled";
        public const string PlayAnimation = "PlayAnimation";
        public const string SetEndStyle = "SetEndStyle";
        public const string CodeTable = "CodeTable";
        public const string GetPageSize = "GetPageSize";
        public const string SetPageSize = "SetPageSize";
        public const string GetKeyScrollSize = "GetKeyScrollSize";
        public const string SetKeyScrollSize = "SetKeyScrollSize";
        public const string SetSystemTime = "SetSystemTime";
        public const string GetSystemTime = "GetSystemTime";
        public const string GetPrinterStatusMessage = "GetPrinterStatusMessage";
        public const string GetNativePrinterName = "GetNativePrinterName";
        public const string GetPrinterType = "GetPrinterType";
        public const string SetPrinterFromName = "SetPrinterFromName";
        public const string IsHaveVirtualPrinter = "IsHaveVirtualPrinter";
        public const string InsertPrinterToTail = "InsertPrinterToTail";
        public const string SetDMDefaultSource = "SetDMDefaultSource";
        public const string GetDefaultSourceParameter = "GetDefaultSourceParameter";
        public const string GetDataType = "GetDataType";
        public const string GetItemNumber = "GetItemNumber";
        public const string GetItemBool = "GetItemBool";
        public const string GetItemFloat2 = "GetItemFloat2";
        public const string InsertSection = "InsertSection";
        public const string InsertItemText = "InsertItemText";
        public const string InsertItemBool = "InsertItemBool";
        public const string InsertItemNumber = "InsertItemNumber";
        public const string InsertItemFloat2 = "InsertItemFloat2";
        public const string IsDelayMeasure = "IsDelayMeasure";
        public const string ResetDefaultFocus = "ResetDefaultFocus";
        public const string UnselectAll = "UnselectAll";
        public const string MessageBox = "MessageBox";
        public const string FolderDialog = "FolderDialog";
        public const string FileDialog = "FileDialog";
        public const string SecFileDialog = "SecFileDialog";
        public const string ImageFileDialog = "ImageFileDialog";
        public const string QCorrectFileDialog = "QCorrectFileDialog";
        public const string UserInfoFileDialog = "UserInfoFileDialog";
        public const string InsertDocFileDialog = "InsertDocFileDialog";
        public const string PrintToImageDialog = "PrintToImageDialog";
        public const string SortItems = "SortItems";
        public const string SetSelectionCharShape = "SetSelectionCharShape";
        public const string EventSizeChanged = "EventSizeChanged";

        public const string EventGotFocus = "EventGotFocus";
        public const string EventLostFocus = "EventLostFocus";

        public const string EventButtonClicked = "EventButtonClicked";

        public const string EventComboSelChanged = "EventComboSelChanged";
        public const string EventComboTextChanged = "EventComboTextChanged";
        public const string EventComboDropDownOpened = "EventComboDropDownOpened";

        public const string EventSpinPosChanged = "EventSpinPosChanged";
        public const string EventSpinTextChanged = "EventSpinTextChanged";
        public const string EventSliderPosChanged = "EventSliderPosChanged";

        public const string EventEditTextChanged = "EventEditTextChanged";

        public const string EventListSelChanged = "EventListSelChanged";
        public const string EventListKeyDown = "EventListKeyDown";
        public const string EventListCheckChanged = "EventListCheckChanged";
        public const string EventListItemDbClicked = "EventListItemDbClicked";
        public const string EventListViewHeaderDbClicked = "EventListViewHeaderDbClicked";
        public const string EventListPrinterSetting = "EventListPrinterSetting";
        public const string EventListPrinterSelected = "EventListPrinterSelected";
        public const string EventListPrinterStatusChanged = "EventListPrinterStatusChanged";
        public const string EventListViewItemClicked = "EventListViewItemClicked";
        public const string EventListViewItemDbClicked = "EventListViewItemDbClicked";
        public const string EventListViewSelChanged = "EventListViewSelChanged";
        public const string EventListViewKeyDown = "EventListViewKeyDown";
        public const string EventListViewMouseRButtonUp = "EventListViewMouseRButtonUp";

        public const string EventTreeViewSelChanged = "EventTreeViewSelChanged";
        public const string EventTreeVieKeyDown = "EventTreeVieKeyDown";
        public const string EventTreeViewMouseRButtonUp = "EventTreeViewMouseRButtonUp";

        public const string EventTabSelChanged = "EventTabSelChanged";

        public const string EventMenuItemClicked = "EventMenuItemClicked";
        public const string EventCtrlMenuItemClicked = "EventCtrlMenuItemClicked";
        public const string EventScrollChanged = "EventScrollChanged";
        public const string EventColorChanged = "EventColorChanged";
        public const string EventMouseMove = "EventMouseMove";
        public const string EventMouseLButtonDown = "EventMouseLButtonDown";
        public const string EventMouseLButtonUp = "EventMouseLButtonUp";
        public const string EventMouseRButtonDown = "EventMouseRButtonDown";
        public const string EventMouseRButtonUp = "EventMouseRButtonUp";
    }

    //XControl 구현
    public class Agent : MarshalByRefObject, global::XControl.IAgent, IDisposable
    {
        /// <summary>
        /// The proxy the Agent owns once SetAppProxy has run: Dispose disposes it, and _InvokeFunc
        /// offers it every call before the built-in handlers. It stays null until SetAppProxy is
        /// called, so IsFrameHandle returns false and the proxy step is skipped.
        /// </summary>
        AppProxy m_AppProxy;

        /// <summary>
        /// Passed to every helper and to the dialog factory this Agent creates, so all UI it builds
        /// is tied to this one engine.
        /// </summary>
        private Engine Engine { get; set; }

        public Agent(Engine engine)
        {
            Engine = engine;
        }

        /// <summary>
        /// Returning null means the remoting infrastructure never expires this MarshalByRefObject,
        /// so a remote client keeps a valid proxy for as long as the AppDomain lives.
        /// </summary>
        public override object InitializeLifetimeService()
        {   // the function does not return a lease object.
            return null;
        }

        /// <summary>
        /// Only the AppProxy is released. Clearing the field makes a second Dispose a no-op and
        /// makes later calls skip the proxy step.
        /// </summary>
        public void Dispose()
        {
            if (m_AppProxy != null)
            {
                m_AppProxy.Dispose();
                m_AppProxy = null;
            }
        }

        /// <summary>
        /// Target of the BeginInvoke posted by InvokeAsync, so it runs later on the dispatcher
        /// thread. The result set it creates is never returned to anyone: a queued call is
        /// fire-and-forget. Disposing the message frees the cloned argument set that InvokeAsync
        /// made.
        /// </summary>
        public void OnMessage(Message message)
        {
            HncParameterSet result = new HncParameterSet((int)ParameterID.PID_Command);
            _Invoke(message.Method, ref message.Args, ref result);

            message.Dispose();
            result.Dispose();
        }

        /// <summary>
        /// Matches _InvokeFunc's by-value signature so the method can go through Dispatcher.Invoke,
        /// which cannot pass ref parameters.
        /// </summary>
        private delegate bool InvokeDelegator(string method, HncParameterSet args, HncParameterSet result);

        /// <summary>
        /// Returns true at once when the call was queued. In that case result is left exactly as
        /// the caller passed it, so a caller cannot tell a queued call from a handled one by
        /// inspecting result. Otherwise the return value is whatever _Invoke reports.
        /// </summary>
        public bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (InvokeAsync(method, ref args, ref result))
            {
                return true;
            }

            return _Invoke(method, ref args, ref result);
        }

        /// <summary>
        /// The call is queued only when GetMstMode is nonzero and the current thread is not the
        /// engine's main thread; in every other case it returns false and the caller runs the call
        /// synchronously. The arguments are cloned into a new PID_ARG1 set because the caller may
        /// dispose its own set before the dispatcher gets to the message. A null args gives a
        /// Message with null Args.
        /// </summary>
        private bool InvokeAsync(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            bool hasDialog = (BaseUtil.GetMstMode() != 0);
            if (hasDialog && !HwpEngineUtil.IsMainThreadProc())
            {
                var message = new Message();
                message.Method = method;
                if (args != null)
                {
                    message.Args = new HncParameterSet((int)ParameterID.PID_ARG1);
                    args.Clone(message.Args);
                }

                var action = new Action<Message>(OnMessage);
                // BeginInvoke does not wait, so this thread continues while the dialog-owning
                // dispatcher handles the message at Normal priority.
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, action, message);

                return true;
            }

            return false;
        }

        /// <summary>
        /// On the dispatcher thread the handler runs directly. From any other thread,
        /// Dispatcher.Invoke blocks until the handler has run at SystemIdle priority, meaning after
        /// all pending input and rendering work.
        /// </summary>
        private bool _Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            bool ret = false;

            if (Application.Current.Dispatcher.CheckAccess())
            {
                ret = _InvokeFunc(method, args, result);
            }
            else
            {
                var action = new InvokeDelegator(_InvokeFunc);
                // The delegate receives args and result by value. Mutations to the sets are
                // visible to the caller, but if a handler replaces either reference, the caller's
                // ref variables still point to the original objects.
                var obj = Application.Current.Dispatcher.Invoke(action, DispatcherPriority.SystemIdle, method, args, result);
                // Dispatcher.Invoke returns object. A null or non-bool return leaves ret false, so
                // an unexpected handler result reads as "not handled".
                if (obj != null && obj is Boolean)
                {
                    ret = (Boolean)obj;
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs on the dispatcher thread. The app proxy is tried first, so it can override any
        /// built-in handling, including MessageBox and the file dialogs. Unrecognised names return
        /// false.
        /// </summary>
        private bool _InvokeFunc(string method, HncParameterSet args, HncParameterSet result)
        {
            if (m_AppProxy != null && m_AppProxy.Invoke(method, ref args, ref result))
            {
                return true;
            }

            InvokeHelper helper = null;
            if (method == Method.MessageBox)
            {
                helper = new MessageBoxHelper(Engine);
            }
            else if (method == Method.FileDialog ||
                        method == Method.SecFileDialog ||
                        method == Method.ImageFileDialog ||
                        method == Method.QCorrectFileDialog ||
                        method == Method.UserInfoFileDialog ||
                        method == Method.InsertDocFileDialog ||
                        method == Method.PrintToImageDialog)
            {
                // A PID_WND that is present but zero is treated the same as a missing one, so the
                // owner-lookup fallback below runs in both cases.
                var hWnd = args.ItemExist((int)ParameterID.PID_WND) ?
                        (IntPtr)args.GetInt((int)ParameterID.PID_WND) : IntPtr.Zero;
                if (hWnd == IntPtr.Zero)
                {
                    int iHandle = 0;

                    // Get active dialog handle.
                    if (Dialog.GetActiveDialog() != null)
                    {
                        // ToInt32 truncates to 32 bits, matching the int that the parameter set
                        // stores for PID_WND.
                        var handle = ((Hnc.Controls.Views.Dialog)Dialog.GetActiveDialog()).GetHandle();
                        iHandle = handle.ToInt32();
                    }

                    // When active dialog failed to get handle, use the current frame handle.

                    if (iHandle == 0)
                    {
                        // Second choice for the owner window: the current frame handle that the
                        // app proxy reports.
                        iHandle = m_AppProxy.GetCurrentFrameHandle().ToInt32();
                    }

                    // A handle is written only when one of the two lookups found one. Otherwise
                    // PID_WND stays as it was and the helper gets no owner.
                    if (iHandle != 0)
                    {
                        args.SetInt((int)ParameterID.PID_WND, (int)HncVariableType.HWND, iHandle);
                    }
                }

                // Created only after PID_WND has been filled in, so the helper sees the owner
                // already in args.
                helper = new FileDialogHelper(Engine);
            }
            else if (method == Method.FolderDialog)
            {
                // The folder picker is a modal WinForms dialog shown directly on this dispatcher
                // thread, and its branch returns true whatever the user picks.
                var dialog = new System.Windows.Forms.FolderBrowserDialog();
                if (args.ItemExist((int)ParameterID.PID_ARG1))
                {
                    dialog.SelectedPath = args.GetString((int)ParameterID.PID_ARG1);
                }
                var diaRes = dialog.ShowDialog();
                // PID_RETVAL receives the WinForms DialogResult cast to int, so a caller compares
                // it with that enum's values, such as Cancel, rather than with the IDOK/IDCANCEL
                // constants in Native.
                result.SetInt((int)ParameterID.PID_RETVAL, (int)HncVariableType.TYPE_LONG, (int)diaRes);

                if (diaRes == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen path is written only on OK. After a cancel, slot 2 keeps whatever
                    // value result already held.
                    result.SetString(2, dialog.SelectedPath);
                }

                return true;
            }

            if (helper == null)
            {
                return false;
            }

            return helper.Invoke(method, ref args, ref result);
        }

        /// <summary>
        /// Creates a dialog from its id through HwpDlgFactory and attaches the XControl
        /// implementation. It returns null when the factory yields nothing or yields a type that is
        /// not a strict subclass of Dialog; IsSubclassOf is false for Dialog itself.
        /// </summary>
        public global::XControl.IDialogUI CreateDialogUI(String id, global::XControl.XControlDialogImpl impl)
        {
            var factory = new Hwp.Dlg.HwpDlgFactory(Engine);
            ParameterSetDlg obj = null;

            // 모달 타입으로 오픈된 대화상자가 페이지를 절체 했을때
            // 화면이 갱신되지 않는 문제를 보완하기 위해
            // 대화상자 오픈시 부모창의 Dispatcher 를 이용하여 동기 방식으로 처리한다.

            if (!Application.Current.Dispatcher.CheckAccess())
            {
                // The dialog is created with a blocking Invoke rather than BeginInvoke, because
                // obj has to be set before the type check below runs on this thread.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    obj = factory.Create(id);
                }), DispatcherPriority.SystemIdle);
            }
            else
            {
                obj = factory.Create(id);
            }

            if (obj != null && obj.GetType().IsSubclassOf(typeof(Dialog)))
            {
                var ui = (object)obj as Dialog;

                // SetImpl links the dialog to the XControl implementation that drives it. Both
                // setters run only after the subclass check, so a rejected object is left
                // untouched.
                ui.SetDynamicAllocation(true);
                ui.SetImpl(impl);
                return ui;
            }
            return null;
        }

        /// <summary>
        /// Also registers this Agent with the proxy, so the two hold references to each other. A
        /// later call replaces the field without disposing the earlier proxy.
        /// </summary>
        public void SetAppProxy(AppProxy appProxy)
        {
            m_AppProxy = appProxy;
            appProxy.SetAgent(this);
        }

        /// <summary>
        /// Returns IntPtr.Zero when no dialog is active; otherwise the handle of the active dialog,
        /// obtained through the Views.Dialog cast.
        /// </summary>
        public IntPtr GetActiveDialogHandle()
        {
            var dlg = Dialog.GetActiveDialog();
            if (dlg == null)
            {
                return IntPtr.Zero;
            }
            return ((Hnc.Controls.Views.Dialog)dlg).GetHandle();
        }

        /// <summary>
        /// Delegates to the app proxy and answers false when none is installed.
        /// </summary>
        public bool IsFrameHandle(IntPtr handle)
        {
            if (m_AppProxy != null)
            {
                return m_AppProxy.IsFrameHandle(handle);
            }
            return false;
        }
    }

    /// <summary>
    /// Contract for the application side of the Agent. SetAgent is called from Agent.SetAppProxy.
    /// Invoke returns true to claim a call before the built-in handlers see it.
    /// GetCurrentFrameHandle supplies the file-dialog owner when no dialog is active. Dispose is
    /// called from Agent.Dispose.
    /// </summary>
    public abstract class AppProxy
    {
        public abstract void SetAgent(Agent agent);
        public abstract void Dispose();
        public abstract bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result);
        public abstract bool IsFrameHandle(IntPtr handle);
        public abstract IntPtr GetCurrentFrameHandle();
    }

    /// <summary>
    /// A queued call. InvokeAsync fills only Method and Args, and the Message owns Args: Dispose
    /// releases it and clears it, so a second Dispose does nothing.
    /// </summary>
    public class Message : IDisposable
    {
        public String ControlID;
        public String Method;
        public HncParameterSet Args;

        public void Dispose()
        {
            if (Args != null)
            {
                Args.Dispose();
                Args = null;
            }
        }
    }

    //컨트롤의 정보
    public class ControlInfo : IDisposable
    {
        /// <summary>
        /// Owned: Dispose releases it and sets it to null. Properties is only dereferenced, never
        /// disposed.
        /// </summary>
        public DataSource DataSource;
        public Properties Properties;

        public void Dispose()
        {
            if (DataSource != null)
            {
                DataSource.Dispose();
                DataSource = null;
            }
            Properties = null;
        }

    }


    /// <summary>
    /// A plain data holder with no behaviour of its own.
    /// </summary>
    public class InitFocusInfo
    {
        public IInputElement LastFocusedElement;
        public string PageID;
        public string ControlID;
        public uint initCount;
    }

    /// <summary>
    /// Numeric constants for the native side. They are static fields, not const, so each read is a
    /// field load and each value can be reassigned at run time. The message-box, ID and list-view
    /// groups use the same names and values as the standard Win32 headers.
    /// </summary>
    public class Native
    {
        // 파라미터 출력 범위.
        public static int GDTR_MIN = 1;
        /// <summary>
        /// Together with GDTR_MIN, gives the two allowed values, 1 and 2.
        /// </summary>
        public static int GDTR_MAX = 2;

        // Control types the native side reports for spin, scroll bar, slider and rich edit controls.
        public static int CONTROL_SPIN = (int)XControlType.ControlTypeSpin;
        /// <summary>
        /// Taken from the XControlType enum, so these stay in step with it and do not repeat its
        /// numbers.
        /// </summary>
        public static int CONTROL_SCROLLBAR = (int)XControlType.ControlTypeScrollBar;
        public static int CONTROL_SLIDER = (int)XControlType.ControlTypeSlider;
        public static int CONTROL_RICHEDIT = (int)XControlType.ControlTypeRichEdit;

        // Window activate param
        public static int WM_ACTIVATE = 0x0006;
        /// <summary>
        /// The three activation states run 0 to 2, in the same order as the Win32 WA_ codes.
        /// </summary>
        public static int WA_INACTIVE = 0;
        public static int WA_ACTIVE = 1;
        public static int WA_CLICKACTIVE = 2;

        // Virtual key
        public static int VK_RETURN = 0x0D;

        //ParameterGet functions에서 BSTR로 찍어낼 기본 자리수
        public static int CHARACTER_CONST = 100;

        /// <summary>
        /// Unit codes run 0 to 10 without gaps, so a value outside that range matches none of them.
        /// </summary>
        public static int UNIT_NORMAL = 0;
        public static int UNIT_POINT = 1;
        public static int UNIT_MILI = 2;
        public static int UNIT_CENTI = 3;
        public static int UNIT_INCH = 4;
        public static int UNIT_PICA = 5;
        public static int UNIT_PIXEL = 6;
        public static int UNIT_GEUP = 7;
        public static int UNIT_PERCENT = 8;
        public static int UNIT_CHARACTER = 9;
        public static int UNIT_SECOND = 10;

        /// <summary>
        /// Single-bit flags that can be ORed. For example, NORMALUNIT | PERCENT gives 0x0003, and
        /// FLAG_SUPPORT_MASK (0x00FF) covers all five bits, 0x01 through 0x10.
        /// </summary>
        public static int FLAG_SUPPORT_NORMALUNIT = 0x0001;
        public static int FLAG_SUPPORT_PERCENT = 0x0002;
        public static int FLAG_SUPPORT_CHARACTER = 0x0004;
        public static int FLAG_SUPPORT_RATIO = 0x0008;
        public static int FLAG_SUPPORT_SECOND = 0x0010;
        public static int FLAG_SUPPORT_MASK = 0x00FF;

        // 색 제어 관련.
        public static uint HCW_COLOR_NONE = 0xFFFFFFFF;  // 색 없음.
        /// <summary>
        /// These color sentinels are uint because 0xFFFFFFFF and the other two values are larger
        /// than int.MaxValue.
        /// </summary>
        public static uint HCW_COLOR_AUTO = 0xDFFFFFFF;  // 자동.
        public static uint HCW_COLOR_DONTCARE = 0xC0FFFFFF;  // Dontcare.

        // ListView
        public static int LVNI_ALL = (0x0000);
        /// <summary>
        /// State and next-item flags share values: FOCUSED is 0x1 and SELECTED is 0x2, so
        /// focused-and-selected is 0x3 in both groups.
        /// </summary>
        public static int LVIS_FOCUSED = (0x0001);
        public static int LVIS_SELECTED = (0x0002);
        public static int LVNI_FOCUSED = (0x0001);
        public static int LVNI_SELECTED = (0x0002);
        public static int LVFI_PARAM = (0x0001);
        public static int LVFI_STRING = (0x0002);
        public static int LVFI_SUBSTRING = (0x0004);
        public static int LVFI_PARTIAL = (0x0008);
        public static int LVFI_WRAP = (0x0020);
        public static int LVFI_NEARESTXY = (0x0040);
        /// <summary>
        /// LVIF mask bits are ORed to say which item fields apply. For example, TEXT | PARAM gives
        /// 0x5.
        /// </summary>
        public static int LVIF_TEXT = (0x00000001);
        public static int LVIF_IMAGE = (0x00000002);
        public static int LVIF_PARAM = (0x00000004);
        public static int LVIF_STATE = (0x00000008);
        public static int LVIF_INDENT = (0x00000010);
        public static int LVIF_NORECOMPUTE = (0x00000800);
        public static int LVS_EX_CHECKBOXES = (0x00000004);

        //Edit control
        public static int ES_WANTDOTCHAR_EX = 0x0001;  // 소숫점 허용
        /// <summary>
        /// Extended edit styles use eight distinct bits, 0x01 through 0x80, so any combination fits
        /// in one byte.
        /// </summary>
        public static int ES_WANTMINUSCHAR_EX = 0x0002;  // '-' 허용
        public static int ES_UNITEDIT_EX = 0x0004;  // 입력 가능한 단위의 정보가 저장되어 있음.
        public static int ES_SINGLEBYTE_CHARS_EX = 0x0008;  // 숫자와 (.-)만 입력가능
        public static int ES_USE_SYSTEM_IME_EX = 0x0010;  // i윈도우에서 제공 하는 한글입력기 사용
        public static int ES_USE_STANDARD_CONTEXTMENU_EX = 0x0020;  // i윈도우에서 제공 하는 Context Menu(Cut, Copy, Paste, Undo, Select All) 사용
        public static int ES_DISABLE_AUTO_CHANGE = 0x0040;  // 숫자 컨트롤에 입력할 때 자동으로 단위 문자열을 변환하지 안음
        public static int ES_ONLY_COPY_MENU = 0x0080;  // Context Menu(Cut, Copy, Paste, Undo, Select All) "Copy"만 메뉴에 추가, Edit에서만 유효

        // 파일 대화상자 플래그
        public static Int32 OFN_ALLOWMULTISELECT = 0x00000200;

        /// <summary>
        /// Dialog result codes run 1 to 8 without gaps; IDALL is not a standard Win32 code.
        /// </summary>
        public static int IDOK = 1;
        public static int IDCANCEL = 2;
        public static int IDABORT = 3;
        public static int IDRETRY = 4;
        public static int IDIGNORE = 5;
        public static int IDYES = 6;
        public static int IDNO = 7;
        public static int IDALL = 8;

        /// <summary>
        /// Button layouts, 0 to 6, occupy the low nibble and icons, 0x10 to 0x80, the next one, so
        /// one of each can be ORed. For example, MB_YESNO | MB_ICONQUESTION gives 0x24.
        /// </summary>
        public static int MB_OK = 0x00000000;
        public static int MB_OKCANCEL = 0x00000001;
        public static int MB_ABORTRETRYIGNORE = 0x00000002;
        public static int MB_YESNOCANCEL = 0x00000003;
        public static int MB_YESNO = 0x00000004;
        public static int MB_RETRYCANCEL = 0x00000005;
        public static int MB_YESNOALLCANCEL = 0x00000006;
        public static int MB_ICONHAND = 0x00000010;
        public static int MB_ICONQUESTION = 0x00000020;
        public static int MB_ICONEXCLAMATION = 0x00000030;
        public static int MB_ICONASTERISK = 0x00000040;
        public static int MB_USERICON = 0x00000080;
        /// <summary>
        /// These aliases copy fields declared above them. Static field initializers run in textual
        /// order, so moving an alias above its source would give it 0.
        /// </summary>
        public static int MB_ICONWARNING = MB_ICONEXCLAMATION;
        public static int MB_ICONERROR = MB_ICONHAND;
        public static int MB_ICONINFORMATION = MB_ICONASTERISK;
        public static int MB_ICONSTOP = MB_ICONHAND;

        /// <summary>
        /// Three mode values, 0, 1 and 2, meant to be tested for equality, not ORed.
        /// </summary>
        public static int NORMAL = 0x0000;
        public static int MULTILINE = 0x0001;
        public static int EXTENDED = 0x0002;

        // 선 종류
        public static int SOLID_DOUBLESLIM = 3;   // 실선 - 더블 슬림(7)

        //외곽선 종류
        public static int HNCDR_LS_NULL = 0;   // 선없음
        /// <summary>
        /// Outline styles are numbered 0 to 13 in sequence. SOLID_DOUBLESLIM above uses a separate
        /// numbering, so it does not equal HNCDR_LS_DOUBLESLIM (8).
        /// </summary>
        public static int HNCDR_LS_SOLID = 1;   // 실선
        public static int HNCDR_LS_DASH = 2;   // 파선
        public static int HNCDR_LS_DOT = 3;   // 점선
        public static int HNCDR_LS_DASH_DOT = 4;   // 일점쇄선
        public static int HNCDR_LS_DASH_DOT_DOT = 5;   // 이점쇄선
        public static int HNCDR_LS_LONGDASH = 6;   // 긴파선
        public static int HNCDR_LS_CIRCLE = 7;   // 원형점선
        public static int HNCDR_LS_DOUBLESLIM = 8;   // 이중 실선
        public static int HNCDR_LS_SLIMTHICK = 9;   // 얇고 굵은 이중선
        public static int HNCDR_LS_THICKSLIM = 10;   // 굵고 가는 이중선
        public static int HNCDR_LS_SLIMTHICKSLIM = 11;   // 가늘고 굵고 가는 삼중선
        public static int HNCDR_LS_WAVE = 12;   // 물결
        public static int HNCDR_LS_DOUBLEWAVE = 13;   // 물결 두배로

        // HNC_SELECTED_CHAR_STYLE 정의
        public static int HNC_CS_DEFAULT = 0;
        /// <summary>
        /// Char-style values run 0 to 10 in sequence, with HNC_CS_RESERVED_LAST as the highest.
        /// </summary>
        public static int HNC_CS_SELECTION = 1;
        public static int HNC_CS_FOUND = 2;
        public static int HNC_CS_HIMCA_INPUT = 3;
        public static int HNC_CS_HIMCA_TARGET_CONVERT = 4;
        public static int HNC_CS_HIMCA_CONVERTED = 5;
        public static int HNC_CS_HIMCA_NOTCONVERT = 6;
        public static int HNC_CS_REGULAR = 7;
        public static int HNC_CS_IRREGULAR = 8;
        public static int HNC_CS_SPELL_RESERVED1 = 9;
        public static int HNC_CS_RESERVED_LAST = 10;

        //GetPrinterType 함수에서 반환 하는 자료형의 종류
        public static int PRT_TYPE_BASE = 0x01;
        /// <summary>
        /// Printer types run 1 to 5, and these are compared as whole values, not as bits.
        /// </summary>
        public static int PRT_TYPE_LOCAL = 0x02;     // 로컬(port=Ixxxx)
        public static int PRT_TYPE_NETWORK = 0x03;   // 네트워크(port=Pxxxx)
        public static int PRT_TYPE_USER = 0x04;      // 사용자(port=Fxxxx)
        public static int PRT_TYPE_VIRTUAL = 0x05;   // 가상(port=Pxxxx)

        // Owner Draw 데이터의 이미지 아이디
        public static int OWNER_DRAW_IMAGE = 0xFFFF;
    }

    /// <summary>
    /// Collects disposables so they can be released together. DisposeAll disposes them in the order
    /// they were added and then clears the list, so the Disposer can be reused. Dispose also drops
    /// the list, so Add must not be called afterwards.
    /// </summary>
    public class Disposer : IDisposable
    {
        private List<IDisposable> m_List = new List<IDisposable>();

        public void Dispose()
        {
            DisposeAll();
            m_List = null;
        }

        public void Add(IDisposable p)
        {
            m_List.Add(p);
        }

        public void DisposeAll()
        {
            // If one element's Dispose throws, the later elements are not disposed and the list is
            // not cleared.
            foreach (IDisposable p in m_List)
            {
                p.Dispose();
            }
            m_List.Clear();
        }
    }

    /// <summary>
    /// A checkable list entry that carries an integer payload, 0 unless given, alongside its
    /// caption and image. The third base argument is always null here.
    /// </summary>
    public class ItemData : CheckableData
    {
        public int m_Data;

        public ItemData(string caption = null, Image image = null, int data = 0)
            : base(caption, image, null)
        {
            m_Data = data;
        }
    }

    /// <summary>
    /// An owner-drawn list item. It starts with a blank image of the item's size and fills in the
    /// real bitmap only when the image raises RequestSource. It owns m_Args, which is disposed in
    /// Dispose, and only borrows m_Impl and m_Engine.
    /// </summary>
    class OwnerDrawItemData : ItemData
    {
        String m_Id;
        HncParameterSet m_Args;
        global::XControl.XControlDialogImpl m_Impl;
        Engine m_Engine;
        Image m_SourceImage;

        /// <summary>
        /// itemWidth and itemHeight are used only to size the placeholder image; they are not
        /// stored.
        /// </summary>
        public OwnerDrawItemData(string caption, int itemWidth, int itemHeight, int data, String id, HncParameterSet args, global::XControl.XControlDialogImpl impl, Engine engine) :
            base(caption, Image.CreateNullImage(engine, itemWidth, itemHeight), data)
        {
            m_Id = id;
            m_Args = args;
            m_Impl = impl;
            m_Engine = engine;

            // This handler is on the placeholder image that is current at construction.
            // UpdateImage replaces Image, so that placeholder is kept for the removal in Dispose.
            m_SourceImage = Image;
            m_SourceImage.RequestSource += CreateImage;
        }

        protected override void Dispose(bool disposing)
        {
            // Args are released before the handler is removed and before the base dispose. After
            // this, m_Impl is null, so UpdateImage must not be called again.
            if (m_Args != null)
            {
                m_Args.Dispose();
                m_Args = null;
            }

            if (m_SourceImage != null)
            {
                m_SourceImage.RequestSource -= CreateImage;
                m_SourceImage = null;
            }
            m_Impl = null;
            m_Engine = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Asks the implementation to draw this item's bitmap for m_Id, with the stored args,
        /// through CreateItemBitmap. The HBITMAP comes back in PID_RETVAL as an int and is wrapped
        /// as a BitmapSource.
        /// </summary>
        public void UpdateImage()
        {
            HncParameterSet result = new HncParameterSet(2);
            Image image = null;

            if (m_Impl.Invoke(m_Id, Method.CreateItemBitmap, m_Args, result))
            {
                IntPtr hbitmap = (IntPtr)result.GetInt((int)ParameterID.PID_RETVAL);
                if (hbitmap != IntPtr.Zero)
                {
                    image = new Image(m_Engine, Utility.CreateBitmapSourceFromHBitmap(hbitmap));
                }
            }

            // Image is set even when image is still null: a failed Invoke or a zero handle clears
            // the item's image instead of keeping the placeholder.
            Image = image;

            result.Dispose();
        }

        /// <summary>
        /// Handler for the placeholder's RequestSource event. Each time the event fires, a new
        /// bitmap is requested.
        /// </summary>
        protected void CreateImage(object sender, RoutedEventArgs e)
        {
            UpdateImage();
        }
    }
}
