/*
 * Builds the tabbed dialogs and file dialogs used by the editor. PropertySheet owns a list of
 * PropertyPage objects that are matched to tab items by id. It passes its own lifecycle calls
 * (init, focus, data exchange, validation, OK, cancel, finish, dispose) to the page of the
 * selected tab, and it remembers the last selected tab per owner name in a static map.
 * DialogSetting fills a combo with saved named parameter sets, and it reads and changes them
 * through native Invoke calls keyed by a GUID string. HwpFileDialog wraps the explorer-style file
 * dialog. It runs ShowDialog on the WPF dispatcher thread, brackets it with PushModal and
 * PopModal, and lets subclasses add check boxes or buttons and exchange their state through
 * UpdateData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HncOfficeModule;


using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using static Hnc.Controls.AttrType;

using HncParameterSetModule;
using HwpEngineWrapper;

namespace Hwp.Dlg
{
    /// <summary>
    /// Tab must be assigned and pages added with AddPage before OnInitControls runs, because that
    /// is when tab items are matched to pages and the first selection is made.
    /// </summary>
    public abstract class PropertySheet : DialogPage
    {
        /// ----------------------------------------------------------------------
        /// public override function

        public PropertySheet()
        {
            // While Tab is null, page preparation and initialisation return early and
            // GetSelectedPage returns null, so the sheet then acts as a plain page.
            Tab = null;
        }


        /// ----------------------------------------------------------------------
        /// protected/private function

        private void PreparePages()
        {
            if (Tab == null)
                return;

            // selIndex starts as the tab's current selection and becomes -1 if that tab item is
            // hidden below, which lets the code fall back to the first visible page.
            int selIndex = Tab.SelectedIndex;
            int firstIndex = -1;
            // The remembered page id comes from the static map keyed by the owner's name, so it
            // survives across separate instances of the same dialog.
            string lastPageId = m_RememberLastPage ? GetLastPageId() : null;

            for (int i = 0; i < Tab.Children.Count; ++i)
            {
                /// 주어진 Page 가 없으면 Hide 시킨다.
                if (IsExistPage(Tab.Children[i].Id) == false)
                {
                    // Tab items without a registered page are collapsed rather than removed, so
                    // tab indexes stay equal to Tab.Children indexes.
                    Tab.Children[i].Visibility = Hnc.Controls.AttrType.Visibility.Xaml_Collapsed;
                    if (selIndex == i)
                        selIndex = -1;
                    continue;
                }
                /// 최초의 page 를 선택해 놓는다.
                if (firstIndex == -1)
                    firstIndex = i;
                /// 마지막 선택해 놓은 페이지가 있으면 설정한다.
                if (lastPageId != null && lastPageId == Tab.Children[i].Id)
                    m_LastPageIndex = i;
            }
            /// 마지막 선택해 놓은 페이지가 있으면 설정하고 리턴한다.
            if (m_LastPageIndex >= 0)
            {
                // A remembered page takes priority over whatever the tab had selected.
                Tab.SelectedIndex = m_LastPageIndex;
                return;
            }
            /// page 가 탭에 등록이 되어 있지 않거나 탭에 페이지가 있으면 return
            if (selIndex == -1 && firstIndex >= 0)
                Tab.SelectedIndex = firstIndex;
        }
        /// <summary>
        /// In delay-measure mode only the selected page is initialised here, and other pages get
        /// InitPage when their tab is first chosen in OnTab. The selected page is initialised last
        /// and becomes m_CurPage.
        /// </summary>
        private void InitPages()
        {
            if (Tab == null)
                return;

            /// 선택된 페이지 불러오기
            PropertyPage selPage = GetSelectedPage();
            /// Delay load mode 가 아니면 모든 페이지 초기화
            if (Tab.IsDelayMeasure == false)
            {
                foreach (PropertyPage page in m_Pages)
                    if (page != selPage)
                        page.InitPage();
            }
            /// 선택된 페이지만 초기화
            if (selPage != null)
            {
                selPage.InitPage();
                m_CurPage = selPage;
            }
        }

        /// <summary>
        /// PreparePages must come before InitPages, because InitPages initialises whichever page
        /// PreparePages left selected. OnTab is hooked only after both have run.
        /// </summary>
        protected override void OnInitControls(ControlEventManager eventManager)
        {
            base.OnInitControls(eventManager);

            PreparePages();
            InitPages();

            /// 탭메뉴가 선택될 때 이벤트가 일어나도록 등록
            if (Tab != null)
                Tab.Commanding += new EventHandler(OnTab);
        }
        /// <summary>
        /// When the selected page places the focus itself, this returns false without asking the
        /// base. Otherwise the base decides.
        /// </summary>
        protected override bool OnInitFocus()
        {
            PropertyPage page = GetSelectedPage();
            if (page != null && page.InitFocus())
                return false;
            return base.OnInitFocus();
        }

        /// <summary>
        /// The base exchange runs first. Only the selected page exchanges data, and with no
        /// selected page the result is false even when the base succeeded.
        /// </summary>
        protected override bool OnUpdateData(bool saveAndValidate)
        {
            if (!base.OnUpdateData(saveAndValidate))
                return false;
            PropertyPage page = GetSelectedPage();
            return page != null && page.UpdateData(saveAndValidate);
        }
        protected override void OnUpdateUI(string tag)
        {
            base.OnUpdateUI(tag);
            PropertyPage page = GetSelectedPage();
            if (page != null)
                page.UpdateUI(tag);
        }
        protected override void OnUpdatePreview(string tag)
        {
            base.OnUpdatePreview(tag);
            PropertyPage page = GetSelectedPage();
            if (page != null)
                page.UpdatePreview(tag);
        }
        /// <summary>
        /// The page is told of the size change before the base handles it.
        /// </summary>
        protected override void OnSizeChanged()
        {
            PropertyPage page = GetSelectedPage();
            if (page != null)
                page.SizeChanged();

            base.OnSizeChanged();
        }
        /// <summary>
        /// A failing page check stops here, so the base validation runs only when the page passes
        /// or no page is selected.
        /// </summary>
        protected override bool OnCheckValidateValue()
        {
            PropertyPage page = GetSelectedPage();
            if (page != null && page.CheckValidateValue() == false)
                return false;
            return base.OnCheckValidateValue();
        }
        /// <summary>
        /// The selected page id is saved before the pages are finished, so the next opening of this
        /// owner's dialog can restore that tab.
        /// </summary>
        protected override void OnFiniPage()
        {
            /// 마지막 선택해 놓은 페이지가 있으면 저장해둔다.
            if (m_RememberLastPage)
            {
                PropertyPage page = GetSelectedPage();
                if (page != null)
                    SetLastPageId(page.GetId());
            }

            // FiniPage is called on every registered page, including pages that were never
            // initialised.
            foreach (PropertyPage page in m_Pages)
                page.FiniPage();

            base.OnFiniPage();
        }
        /// <summary>
        /// After this m_Pages is null, so no page lookup may run on a disposed sheet.
        /// </summary>
        protected override void OnDispose()
        {
            foreach (PropertyPage page in m_Pages)
                page.Dispose();
            m_Pages = null;
            m_CurPage = null;

            base.OnDispose();
        }
        /// ----------------------------------------------------------------------
        /// Event handler
        public override bool OnOk()
        {
            // The selected page can veto OK through OnApply before the base OK runs.
            PropertyPage page = GetSelectedPage();
            if (page != null && !page.OnApply())
                return false;
            if (!base.OnOk())
                return false;
            // Only pages that were initialised get OnConfirmed, so pages never opened in
            // delay-measure mode are skipped.
            foreach (PropertyPage p in m_Pages)
                if (p.IsInit)
                    p.OnConfirmed(); // OK가 일어났을 때는  
            return true;
        }
        public override bool OnCancel()
        {
            // The selected page can veto cancel before the base handles it.
            PropertyPage page = GetSelectedPage();
            if (page != null && !page.OnCancel())
                return false;
            return base.OnCancel();
        }
        private void OnTab(object sender, EventArgs e)
        {
            // The page being left is deactivated before the newly selected one is initialised,
            // focused and activated, in that order.
            if (m_CurPage != null)
                m_CurPage.OnKillActive();
            m_CurPage = GetSelectedPage();
            // InitPage runs on every tab switch, which is where pages left out by delay-measure
            // mode are first initialised.
            m_CurPage.InitPage();
            m_CurPage.InitFocus();
            m_CurPage.OnSetActive();
        }


        /// ----------------------------------------------------------------------
        /// others
        public void AddPage(PropertyPage page)
        {
            // A page whose id is already registered is ignored silently. The first page added with
            // that id is kept.
            if (IsExistPage(page.GetId()))
                return;

            // Each page gets its own event manager and control group derived from the sheet's, so
            // its control ids resolve in its own group. Disposer, resource, native, engine and
            // owner are shared with the sheet, so these must be set on the sheet before AddPage.
            ControlEventManager cemNew = this.ControlEventManager.CreateNew(page);
            page.ControlEventManager =
                cemNew;
            page.AbstractControlGroup = this.AbstractControlGroup.CreateNew(cemNew);
            // Each page gets a new parameter-set binder created from the sheet's own binder.
            page.ParameterSetBinder = this.ParameterSetBinder.CreateNew();
            page.Disposer = this.Disposer;
            page.Resource = this.Resource;
            page.Native = this.Native;
            page.Engine = this.Engine;
            page.Owner = this.Owner;
            m_Pages.Add(page);
        }

        protected PropertyPage GetPage(int index)
        {
            // An index outside the list returns null instead of throwing.
            if (index < 0 || index >= m_Pages.Count)
                return null;
            return m_Pages[index];
        }
        protected PropertyPage GetPage(string id)
        {
            // This is a linear search by id that returns the first match, or null when none
            // matches.
            foreach (PropertyPage page in m_Pages)
                if (page.GetId() == id)
                    return page;
            return null;
        }
        protected PropertyPage GetSelectedPage()
        {
            // The result is null when there is no tab, no selected item, or no page whose id
            // matches the selected item.
            if (Tab == null || Tab.SelectedTabItem == null)
                return null;
            return GetPage(Tab.SelectedTabItem.Id);
        }

        private bool IsExistPage(string id)
        {
            foreach (PropertyPage page in m_Pages)
                if (page.GetId() == id)
                    return true;
            return false;
        }

        private void SetLastPageId(string pageName)
        {
            // A null or empty id is not stored, so any earlier entry for this owner is kept.
            if (pageName == null || pageName.Length == 0)
                return;
            string dlgName = this.Owner.GetName();
            // Remove before Add replaces the entry, because Dictionary.Add throws on a key that
            // already exists.
            s_LastPages.Remove(dlgName);
            s_LastPages.Add(dlgName, pageName);
        }
        private string GetLastPageId()
        {
            // The owner's name is the key, so dialogs with the same owner name share one
            // remembered page.
            string dlgName = this.Owner.GetName();
            string pageName = null;
            if (s_LastPages.TryGetValue(dlgName, out pageName) == false)
                return null;
            return pageName;
        }
        /// <summary>
        /// This must be called before OnInitControls to affect restoring. Turning it off also stops
        /// OnFiniPage from saving the page.
        /// </summary>
        protected void SetRememberLastPage(bool b)
        { m_RememberLastPage = b; }

        public override AbstractControl GetAbstractControl(string id)
        {
            // Controls of the current page shadow sheet-level controls with the same id. Ids
            // missing from the page fall through to the base lookup.
            if (m_CurPage != null && m_CurPage.AbstractControlGroup.IsExist(id))
                return m_CurPage.AbstractControlGroup.Get(id);
            else
                return base.GetAbstractControl(id);
        }
        /// ----------------------------------------------------------------------
        /// properties

        public Tab Tab { protected get; set; }

        /// ----------------------------------------------------------------------
        /// variables
        private PropertyPage m_CurPage;
        private List<PropertyPage> m_Pages = new List<PropertyPage>();
        private bool m_RememberLastPage = true; // 마지막 페이지를 기억할 것인가?
        /// <summary>
        /// This stays -1 unless PreparePages finds the remembered id among the visible tab items.
        /// </summary>
        private int m_LastPageIndex = -1;       // 마지막 페이지의 인덱스

        /// <summary>
        /// This static map is shared by every sheet in the process and maps an owner name to the id
        /// of its last selected page.
        /// </summary>
        private static Dictionary<string, string> s_LastPages = new Dictionary<string, string>();
    }

    internal class DefaultPropertySheet : PropertySheet
    {
        /// <summary>
        /// Adds nothing to PropertySheet, so a sheet can be created directly and filled through
        /// AddPage.
        /// </summary>
        public DefaultPropertySheet() { }
    }

    /// ----------------------------------------------------------------------
    /// Dialog Setting
    /// ----------------------------------------------------------------------
    /// Template Method 를 통해 Dialog Setting을 처리하도록 함
    /// - OnInit
    /// - OnOk, OnTp, OnCancel
    public sealed class DialogSetting : DialogObject
    {
        /// <summary>
        /// The GUID is sent as a braced upper-case string in slot 1 of every native call, so it
        /// selects which dialog's saved settings are used.
        /// </summary>
        public DialogSetting(PageDialog dialog, Guid guid) : base(dialog)
        {
            Guid = guid;
        }
        /// <summary>
        /// Returns false unless both the combo and the button are found. Combo entry 0 is the
        /// default item, so native setting index = combo index - 1. The native object is started
        /// later, when the list drops down or a setting is added.
        /// </summary>
        public bool Init()
        {
            Combo combo = this.Dialog.Find("DialogSettingComboID", true) as Combo;
            Button btn = this.Dialog.Find("DialogSettingButtonID", true) as Button;
            if(combo == null && btn == null)
                return false;
            if(combo == null || btn == null)
                return false;
            combo.AddItem(new Data(this.Dialog.Engine.StringManager.GetString("IDS_DIALOG_SETTING_DEFAULT", false), null, null));
            combo.Commanding += new EventHandler(OnSettingChanged);
            combo.DropDownOpened += new EventHandler(OnSettingListPopuped);
            btn.Commanding += new EventHandler(OnAddSetting);
            m_Combo = combo;
            return true;
        }
        protected override void Dispose(bool disposing)
        {
            // Fini is sent only when the native object was started.
            FiniNativeObject();
        }

        private void OnSettingChanged(object sender, EventArgs e)
        {
            HncParameterSet set;
            // Example: combo index 3 loads native setting 2. Index 0, the default row, or -1
            // (nothing selected) returns without changing anything.
            int i = m_Combo.SelectedIndex - 1;  // 첫번째 컬럼은 기본 컬럼(Managed).
            if(i < 0)
                return;
            if ((set = GetSet(i)) != null)
                this.Dialog.OnDialogSettingChanged(set);
        }
        private void OnSettingListPopuped(object sender, EventArgs e)
        {
            InitNativeObject();
        }
        private void OnAddSetting(object sender, EventArgs e)
        {
            // The dialog's current values are saved into its Set first, so the add dialog works on
            // what the user has entered. A failed validation cancels the add.
            if (this.Dialog.UpdateData(true) == false)
                return;

            InitNativeObject();

            // The native id of the selected setting is kept rather than its position, because the
            // sub-dialog may add, delete or reorder entries. After it closes, GetIndex maps the id
            // back to a position, plus 1 for the default row.
            int id = m_Combo.SelectedIndex > 0 ? GetId(m_Combo.SelectedIndex - 1) : -1;
            DialogSettingDlg2 dlg = new DialogSettingDlg2(this.Dialog.Engine);
            dlg.DialogSetting = this;
            dlg.Set = this.Dialog.Set;
            dlg.ShowDialog();
            // The shared Set is detached from the sub-dialog before it is disposed.
            dlg.Set = null;
            dlg.Dispose();
            dlg = null;

            UpdateList(id >= 0 ? GetIndex(id) + 1 : 0);
        }

        public int Find(string name)
        {
            // Arguments are the GUID in slot 1 and the name in slot 2. The native int result is
            // returned unchanged.
            HncParameterSet set = CreateArgsSet();
            set.SetString(2, name);
            return this.Dialog.Native.Invoke_int("DialogSetting::Find", set, null);
        }
        public void Add(string name, HncParameterSet set)
        {
            // Slot 3 carries the parameter set to store under the name.
            HncParameterSet argsSet = CreateArgsSet();
            argsSet.SetString(2, name);
            argsSet.SetItemSet(3, set);
            this.Dialog.Native.Invoke("DialogSetting::Add", argsSet, null);
        }
        public void Delete(int index)
        {
            this.Dialog.Native.Invoke("DialogSetting::Delete", CreateArgsSet(index), null);
        }
        public void MoveUp(int index)
        {
            this.Dialog.Native.Invoke("DialogSetting::MoveUp", CreateArgsSet(index), null);
        }
        public void MoveDown(int index)
        {
            this.Dialog.Native.Invoke("DialogSetting::MoveDown", CreateArgsSet(index), null);
        }
        public int GetCount()
        {
            return this.Dialog.Native.Invoke_int("DialogSetting::GetCount", CreateArgsSet(), null);
        }
        public int GetId(int index)
        {
            return this.Dialog.Native.Invoke_int("DialogSetting::GetId", CreateArgsSet(index), null);
        }
        public int GetIndex(int id)
        {
            return this.Dialog.Native.Invoke_int("DialogSetting::GetIndex", CreateArgsSet(id), null);
        }
        public string GetName(int index)
        {
            return this.Dialog.Native.Invoke_string("DialogSetting::GetName", CreateArgsSet(index), null);
        }
        public void SetName(int index, string name)
        {
            // The index goes in slot 2 and the new name in slot 3.
            HncParameterSet set = CreateArgsSet();
            set.SetInt(2, (int)ParamType.PST_Integer, index);
            set.SetString(3, name);
            this.Dialog.Native.Invoke("DialogSetting::SetName", set, null);
        }
        public HncParameterSet GetSet(int index)
        {
            // The result is the item set in slot 1 of the output set. It is null when the call
            // fails or that item is missing.
            HncParameterSet outSet = this.Dialog.CreateManagedParameterSet(2);
            if( this.Dialog.Native.Invoke("DialogSetting::GetSet", CreateArgsSet(index), outSet) &&
                outSet.ItemExist(1))
                return outSet.GetItemSet(1);
            return null;
        }

        private void UpdateList(int selectedIndex)
        {
            // The list is rebuilt from the native count. Example: 3 settings give 4 rows.
            // selectedIndex 5 falls back to 0, and a negative value is clamped to 0 by Math.Max.
            m_Combo.RemoveAll();
            m_Combo.AddItem(new Data(this.Dialog.Engine.StringManager.GetString("IDS_DIALOG_SETTING_DEFAULT", false), null, null));
            int count = GetCount();
            for (int i = 0; i < count; ++i)
                m_Combo.AddItem(new Data(GetName(i), null, null));
            if (selectedIndex < m_Combo.ItemsCount)
                m_Combo.SelectedIndex = Math.Max(0, selectedIndex);
            else
                m_Combo.SelectedIndex = 0;
        }
        private void InitNativeObject()
        {
            // The native object is started at most once, with the dialog Set's id, and the list is
            // then filled with the default row selected.
            if (IsInitNativeObject == false)
            {
                this.Dialog.Native.Invoke("DialogSetting::Init", CreateArgsSet(this.Dialog.Set.GetSetID()), null);
                UpdateList(0);
                IsInitNativeObject = true;
            }
        }
        private void FiniNativeObject()
        {
            if (IsInitNativeObject)
                this.Dialog.Native.Invoke("DialogSetting::Fini", CreateArgsSet(), null);
        }
        private HncParameterSet CreateArgsSet(int? arg2 = null)
        {
            // The set always carries the GUID string in slot 1. An int goes in slot 2 only when
            // arg2 is given, and the GetCount, Fini and Find calls leave it out.
            HncParameterSet set = this.Dialog.CreateManagedParameterSet(1);
            set.SetString(1, GuidString);
            if (arg2 != null)
                set.SetInt(2, (int)ParamType.PST_Integer, (int)arg2);
            return set;
        }

        string GuidString
        {
            // Guid.ToString() gives the lower-case hyphenated form. Braces are added and the whole
            // string is upper-cased.
            get { string str = '{' + Guid.ToString() + '}'; return str.ToUpper(); }
        }
        System.Guid Guid;
        bool IsInitNativeObject = false;
        Hnc.Controls.Widgets.Combo m_Combo = null;
    }
    /// <summary>
    /// Subclasses customise the dialog by overriding OnInitDialog, to add controls, and UpdateData,
    /// to move values between fields and controls.
    /// </summary>
    public abstract class HwpFileDialog : HncBaseModule.ExplorerStyleFileDlg
    {
        protected Hnc.Controls.Engine Engine { get; set; }

        public HwpFileDialog(Hnc.Controls.Engine engine, HncBaseModule.IStringSiteCli stringSitecli, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType = HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.DLGTYPE_SAVE) : base(dialogType, stringSitecli)
        {
            this.SetAllowMultiSelect(false);
            this.Engine = engine;

            // LastFolder에 대한 기본 저장 경로는 폐기하고, 초기 시작 경로인 nDefaultFolder로만 표시하도록 처리
            // HKEY_CURRENT_USER\SOFTWARE\HNC\ExplorerStyleFileDlg\Hwp입니다.
            const string subkey = "SOFTWARE\\HNC\\ExplorerStyleFileDlg\\Hwp";
            // OpenSubKey returns null when the key does not exist, and DeleteValue with false does
            // not throw when the value is missing, so both cases are skipped quietly.
            using (Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subkey, true))
            {
                if (registryKey != null)
                {
                    registryKey.DeleteValue("LastFolder", false);
                }
            }
        }

        /// <summary>
        /// This delegate lets ShowDialogFunc be marshalled through Dispatcher.Invoke with its two
        /// arguments.
        /// </summary>
        delegate bool ShowDialogDelegate(IntPtr hWnd, bool showTryAgain = false);

        private bool ShowDialogFunc(IntPtr hWnd, bool showTryAgain = false)
        {
            // A false from OnInitDialog cancels before anything is shown.
            if (OnInitDialog() == false) return false;

            // When no folder was set, the dialog starts in the work folder.
            if (GetFolder() == null || GetFolder() == String.Empty)
            {
                string defaultFolder = string.Empty;
                HwpEngineUtil.GetHncWorkFolder(ref defaultFolder);

                SetFolder(defaultFolder);
            }

            // UpdateData(false) pushes field values into the controls added in OnInitDialog before
            // the dialog appears. UpdateData(true) runs only when the dialog returns true.
            UpdateData(false);
            if (System.Windows.Application.Current != null)
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    // PushModal before the native modal loop, matched by PopModal after it, tells
                    // WPF a modal dialog is running.
                    System.Windows.Interop.ComponentDispatcher.PushModal();
                }), System.Windows.Threading.DispatcherPriority.Normal);

            bool rc = base.ShowDialog(hWnd, showTryAgain);
            if (rc == true) UpdateData(true);

            if (System.Windows.Application.Current != null)
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    System.Windows.Interop.ComponentDispatcher.PopModal();
                }), System.Windows.Threading.DispatcherPriority.Normal);

            return rc;
        }

        /// 대화상자를 보여주는 함수 ///
        public override bool ShowDialog(IntPtr hWnd) { return ShowDialog(hWnd, false); }
        /// 대화상자를 보여주는 함수 /// virtual
        public override bool ShowDialog(IntPtr hWnd, bool showTryAgain)
        {
            // In ActiveX mode the owner window is disabled for the dialog's lifetime, re-enabled
            // afterwards, and showTryAgain is forced to true.
            if (Engine != null && Engine.ActiveXMode)
            {
                NativeMethods.EnableWindow(hWnd, false);
                showTryAgain = true;
            }

            bool rc = false;
            // Without a WPF application, or on the dispatcher thread, the dialog runs directly.
            // Otherwise it is invoked on the dispatcher at SystemIdle priority, and a non-bool
            // result counts as false.
            if (System.Windows.Application.Current == null || System.Windows.Application.Current.Dispatcher.CheckAccess())
                rc = ShowDialogFunc(hWnd, showTryAgain);
            else
            {
                var deleg = new ShowDialogDelegate(ShowDialogFunc);
                var o = System.Windows.Application.Current.Dispatcher.Invoke(deleg, System.Windows.Threading.DispatcherPriority.SystemIdle, new object[] { hWnd, showTryAgain });
                if (o != null && o is bool)
                    rc = (bool)o;
            }

            if (Engine != null && Engine.ActiveXMode)
                NativeMethods.EnableWindow(hWnd, true);

            return rc;
        }

        /// <summary>
        /// These default hooks add nothing and report success.
        /// </summary>
        virtual protected bool OnInitDialog() { return true; }
        virtual protected bool UpdateData(bool SaveAndValidate) { return true; }
    }

    /// 새문서 파일 다이얼로그
    public class FileDlg : HwpFileDialog
    {
        public FileDlg(Hnc.Controls.Engine engine, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType) : base(engine, engine.Framework as HncBaseModule.IStringSiteCli ,dialogType)
        {
            // The OK handler may reject the chosen paths before the dialog closes.
            FileOkClick += new HncBaseModule.FileOkClickHandler(FileDlg_FileOkClick);
        }

        public FileDlg(Hnc.Controls.Engine engine, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType, string title, string filter) : base(engine, engine.Framework as HncBaseModule.IStringSiteCli, dialogType)
        {
            // An empty title or filter keeps the base dialog's own.
            if (title.Length != 0)
                SetTitle(title);

            if (filter.Length != 0)
                SetFilter(filter);

            FileOkClick += new HncBaseModule.FileOkClickHandler(FileDlg_FileOkClick);
        }

        private bool FileDlg_FileOkClick(object obj)
        {
            // 파일 뷰어 일 경우
            // 이미지 확장자를 검사하여 스크립트 확장자 필터링에 걸리는 것을 체크 하고 
            // 걸리면 알림창을 띄우고, 저장 동작을 수행하지 않음.
            int i = 0, nPathCount = GetPathCount();
            // Each selected path is checked, and the first that fails the image filter check shows
            // an error and returns false, which blocks OK.
            for (i = 0; i < nPathCount; i++)
            {
                if (false == HncOfficeModule.DrawUtil.IsImageFilterEnabled(GetPathName(i)))
                {
                    Engine.Framework.ErrorMessageUsingKey("IDS_HNC_BASE_ERROR_PREVENT_BY_SECURITY");
                    return false;
                }
            }
            return true;
        }
    }
    public class InsertDocFileDlg : HwpFileDialog
    {
        // UpdateData
        public Boolean IsKeepCharShape = true;
        /// <summary>
        /// These fields are defaults shown when the dialog opens and hold the check states after
        /// OK.
        /// </summary>
        public Boolean IsKeepParaShape = true;
        public Boolean IsKeepStyle = true;
        public Boolean IsKeepPageLayout = true;

        // UI 용
        private uint KeepCharShapeCheckId = 101;
        /// <summary>
        /// These ids are used to add, read, write, show and hide the same check boxes.
        /// </summary>
        private uint KeepParaShapeCheckId = 102;
        private uint KeepStyleCheckId = 103;
        private uint KeepPageLayoutCheckId = 104;

        public InsertDocFileDlg(Hnc.Controls.Engine engine, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType) : base(engine, engine.Framework as HncBaseModule.IStringSiteCli, dialogType)
        {

        }

        protected override bool OnInitDialog()
        {
            // The check boxes are created unchecked, and UpdateData(false), which runs after this
            // hook, sets them from the fields.
            AddCheck(KeepCharShapeCheckId, Engine.StringManager.GetString("IDS_KeepCharShape", false), false);
            AddCheck(KeepParaShapeCheckId, Engine.StringManager.GetString("IDS_KeepParaShape", false), false);
            AddCheck(KeepStyleCheckId, Engine.StringManager.GetString("IDS_KeepStyle", false), false);
            AddCheck(KeepPageLayoutCheckId, Engine.StringManager.GetString("IDS_KeepPageLayout", false), false);

            SetOkButtonLabel(Engine.StringManager.GetString("IDS_InsertOk", false));
            TypeChanged += new HncBaseModule.TypeChangedHandler(OnFileTypeChanged);
            return true;
        }

        protected override bool UpdateData(bool SaveAndValidate)
        {
            if (SaveAndValidate)
            {
                IsKeepCharShape = GetCheckButtonState(KeepCharShapeCheckId);
                IsKeepParaShape = GetCheckButtonState(KeepParaShapeCheckId);
                IsKeepStyle = GetCheckButtonState(KeepStyleCheckId);
                IsKeepPageLayout = GetCheckButtonState(KeepPageLayoutCheckId);
            }
            else
            {
                SetCheckButtonState(KeepCharShapeCheckId, IsKeepCharShape);
                SetCheckButtonState(KeepParaShapeCheckId, IsKeepParaShape);
                SetCheckButtonState(KeepStyleCheckId, IsKeepStyle);
                SetCheckButtonState(KeepPageLayoutCheckId, IsKeepPageLayout);
            }
            return true;
        }

        private void OnFileTypeChanged(object sender, uint index)
        {
            // Matching is by substring of the selected type name. Example: a name containing "htm"
            // hides only the page-layout box, while "txt", "dbf" or "2b" hides all four.
            String filtername = GetSelectedFileType();

            // 문자열에 txt가 포함되어 있는지 체크
            if (filtername.Contains("txt") || filtername.Contains("htm") || filtername.Contains( "dbf" ) || filtername.Contains( "2b" ))
                SetControlState(KeepPageLayoutCheckId, CTRL_STATE.CTRL_HIDE);
            else
                SetControlState(KeepPageLayoutCheckId, CTRL_STATE.CTRL_SHOW);

            // char, para, style
            if (filtername.Contains("txt") || filtername.Contains("dbf") || filtername.Contains("2b"))
            {
                SetControlState(KeepCharShapeCheckId, CTRL_STATE.CTRL_HIDE);
                SetControlState(KeepParaShapeCheckId, CTRL_STATE.CTRL_HIDE);
                SetControlState(KeepStyleCheckId, CTRL_STATE.CTRL_HIDE);
            }               
            else
            {
                SetControlState(KeepCharShapeCheckId, CTRL_STATE.CTRL_SHOW);
                SetControlState(KeepParaShapeCheckId, CTRL_STATE.CTRL_SHOW);
                SetControlState(KeepStyleCheckId, CTRL_STATE.CTRL_SHOW);
            }               
        }
    }
    public class PrintToImageDlg : HwpFileDialog
    {
        // UpdateData
        public int depth { get; private set; }
        public int dpi { get; private set; }

        // UI 용
        uint ImageOption = 101;

        public PrintToImageDlg(Hnc.Controls.Engine engine, int depth, int dpi, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType) : base(engine, engine.Framework as HncBaseModule.IStringSiteCli, dialogType)
        {
            // These are the starting values for the option dialog and can be read back after the
            // dialog closes.
            this.depth = depth;
            this.dpi = dpi;
        }

        protected override bool OnInitDialog()
        {
            // Adds an extra button, with id ImageOption, that opens the image options.
            AddButton(ImageOption, Engine.StringManager.GetString("IDS_Option",false));
            ButtonClick += new HncBaseModule.ButtonClickHandler(PrintToImageDlg_ButtonClick);
            return true;
        }

        void PrintToImageDlg_ButtonClick(object sender, uint ctrlID)
        {
            if (ctrlID == ImageOption)
            {
                SaveImageOptionDlg dlgOption = new SaveImageOptionDlg(Engine);

                // Depth and dpi travel in items 16 and 17. They are written back only when the
                // option dialog returns true.
                HncParameterSet pset = new HncParameterSet(1);
                pset.SetInt(16, (int)ParamType.PST_Integer, depth);
                pset.SetInt(17, (int)ParamType.PST_Integer, dpi);

                if (dlgOption.ShowDialog(pset))
                {
                    depth = pset.GetInt(16);
                    dpi = pset.GetInt(17);
                }

                dlgOption.Dispose();
            }
        }
    }

    /// 문서지식 등록 파일 다이얼로그
    public class QCorrectFileDlg : HwpFileDialog
    {
        // UpdateData
        public bool IsSaveStyle = true;
        public bool IsSaveCommand = true;
        public bool IsSaveMacro = true;

        // UI 용
        uint StyleCheckId = 101;
        uint CommandCheckId = 102;

        public QCorrectFileDlg(Hnc.Controls.Engine engine, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType)
            : base(engine, engine.Framework as HncBaseModule.IStringSiteCli, dialogType)
        {
        }

        protected override bool OnInitDialog()
        {
            // Two check boxes are added unchecked, and UpdateData(false) then sets them from
            // IsSaveStyle and IsSaveCommand.
            AddCheck(StyleCheckId, Engine.StringManager.GetString("IDS_SaveStyle", false), false);
            AddCheck(CommandCheckId, Engine.StringManager.GetString("IDS_SaveCommand", false), false);
            
            return true;
        }

        protected override bool UpdateData(bool SaveAndValidate)
        {
            if (SaveAndValidate)
            {
                IsSaveStyle = GetCheckButtonState(StyleCheckId);
                IsSaveCommand = GetCheckButtonState(CommandCheckId);
            }
            else
            {
                SetCheckButtonState(StyleCheckId, IsSaveStyle);
                SetCheckButtonState(CommandCheckId, IsSaveCommand);
            }
            return true;
        }
    }

    public class SecFileDialog : HwpFileDialog
    {
        public string oldPath { get; private set; }

        /// <summary>
        /// oldPath is the path that OK must not accept again.
        /// </summary>
        public SecFileDialog(Hnc.Controls.Engine engine, string oldPath, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType) : base(engine, engine.Framework as HncBaseModule.IStringSiteCli, dialogType)
        {
            this.oldPath = oldPath;
        }

        protected override bool OnInitDialog()
        {
            // The handler is attached when the dialog is set up, before it is shown.
            FileOkClick += new HncBaseModule.FileOkClickHandler(OnOK);
            return true;
        }
        private bool OnOK(object obj)
        {
            string curPath = this.GetPathName();
            // This is an exact, case-sensitive string comparison. A matching path shows a message
            // and returns false to keep the dialog open.
            if (curPath == oldPath)
            {
                Engine.Framework.InfoMessageUsingKey("IDS_SAME_PATH_ERROR", "IDS_CERT_ENCRYPTION_TITLE");
                return false;
            }
            return true;
        }
    }
    /// 사용자 정보 저장 다이얼로그
    public class UserInfoFileDialog : HwpFileDialog
    {
        /// UpdateData
        public bool HasSaveNormalDocOption = false; // 일반 문서도 저장할 수 있는 지를 결정
        public bool IsSaveNoramlDoc ;

        /// UI 용
        uint SaveDocCheckId = 101;

        public UserInfoFileDialog(Hnc.Controls.Engine engine, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE dialogType) : base(engine, engine.Framework as HncBaseModule.IStringSiteCli, dialogType)
        {

        }
        protected override bool OnInitDialog()
        {
            // HasSaveNormalDocOption must be set before ShowDialog. Without it no check box exists
            // and IsSaveNoramlDoc keeps its value.
            if (HasSaveNormalDocOption)
                AddCheck(SaveDocCheckId, Engine.StringManager.GetString("IDS_SaveNoramlDoc", false), false);
            return true;
        }
        protected override bool UpdateData(bool SaveAndValidate)
        {
            if (HasSaveNormalDocOption)
            {
                if (SaveAndValidate)
                    IsSaveNoramlDoc = GetCheckButtonState(SaveDocCheckId);
                else
                    SetCheckButtonState(SaveDocCheckId, IsSaveNoramlDoc);
            }
            return true;
        }
    }
    
}
