/*
 * Builds the Hword options dialog. When the dialog opens, InitComponent looks up each named
 * control, binds most of them to the base class's Set under ItemId keys, fills the rest from the
 * UI helper, the engine or framework options, and wires Commanding handlers. The handlers keep
 * dependent controls in step: a check or radio enables or disables its spin, path row, line-break
 * edits or font-list buttons, and the path buttons write a chosen or reset folder into both the
 * edit and Set. On OK, the tip and launcher flags go to the engine, user info goes to the helper
 * (and into Set when changed), the three logging options are written together, and then base.OnOK
 * runs. The TFOffice option hides several groups and buttons.
 */
using System;
using System.Collections.Generic;
using HwordAppModule;
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Manager;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    public partial class ConfigDlg : ParameterSetDlg
    {
        /// <summary>
        /// Default list put into the empty "before" edit in InitComponent. It holds closing
        /// punctuation and signs such as ')', '%' and '℃', in both ASCII and full-width forms.
        /// </summary>
        private static string noLineBreaksBefore = "!%),.:;?]}¢°’”′″℃〉》」』】〕！％），．：；？］｝￠'";
        /// <summary>
        /// Default list for the empty "after" edit. It holds opening brackets, opening quotes and
        /// currency signs such as '(', '“' and '$', in both ASCII and full-width forms.
        /// </summary>
        private static string noLineBreaksAfter = "$([\\{£¥‘“〈《「『【〔＄（［｛￡￥￦";


        /// <summary>
        /// Text shown in the name edit when the dialog opened. OnOK compares the edited text
        /// against it and writes to Set only when the two differ.
        /// </summary>
        private string currentUserName = "";
        /// <summary>
        /// Company text captured at open time, so that OnOK writes to Set only on a change.
        /// </summary>
        private string currentCompany = "";
        /// <summary>
        /// Manager text captured at open time, so that OnOK writes to Set only on a change.
        /// </summary>
        private string currentManager = "";

        public enum SetId
        {
            Main,
        };

        /// <summary>
        /// Each member is cast to int and used as the key of its value in Set. Members after
        /// IDC_RADIO_RecentDocToNewWindow (0) count up by one, so inserting or reordering a member
        /// shifts the key of every member after it.
        /// </summary>
        public enum ItemId
        {
            None = -1,	// 无效 ID

            // 常规选项卡
            IDC_RADIO_RecentDocToNewWindow = 0,		// 打开史料时 新窗口打开 单选按钮 
            IDS_CHECK_MenuViewRecentDocument,		// 浏览最近打开的文件 复选框
            IDC_SPIN_MenuViewRecentDocument,		// 最近打开的文件数目 调节键
            IDS_CHECK_MenuViewAllDocument,			// 浏览所有打开的文件 复选框
            IDC_RADIO_LoadDocToNewWindow,			// 多个文件正在加载时 新窗口打开文件 单选按钮
            IDC_CHECK_AutoStyleHyperlink,				// 自动将 Internet 及路径统一设置为超级链接 复选框	
            IDS_CHECK_CreateBackupCopy,				// 自动创建备份件 复选框
            IDC_EDIT_BackupCopyPath,				// 备份件路径 编辑框（可）
            IDC_CHECK_AutoSaveAlways,				// 按照设定的分钟数连续进行保存 复选框
            IDC_SPIN_AutoSaveAlways,				// 保存分钟数调节键
            IDC_CHECK_AutoSaveWhenIdle,				// 在空闲状态下按照设定的分钟数进行保存 复选框 
            IDC_SPIN_AutoSaveWhenIdle,				// 空闲状态下保存分钟数调节键
            IDC_CHECK_KeepAutoSaveFile,				// 保持保存为另存为 复选框
            IDC_EDIT_AutoSavePath,					// 保存为另存为路径 编辑框（可）

            // 用户信息选项卡
            IDC_EDIT_Name,							// 用户名称 编辑框（可）
            IDC_EDIT_Department,					// 所属部门 编辑框（可）
            IDC_EDIT_Manager,						// 职务 编辑框（可）
            IDC_EDIT_Company,						// 公司/团体 编辑框（可）

            // 输入规则选项卡
            IDC_RADIO_Standard,						// 适用于所有语言的标准规则
            IDC_EDIT_NoLineBreaksBeforeList,			// 禁止之后换行的字符
            IDC_EDIT_NoLineBreaksAfterList,				// 禁止之前换行的字符
            IDC_RADIO_Kerning_Ascii,				// 仅按两字节文字的次数调整间距
            IDC_RADIO_CharacterSpacingNotCompress,	// 按照两字节文字的间距进行调整
            IDC_CHECK_ApplyToNewDocument,			// 应用到新文档 复选框

            // 字体选项卡
            IDC_CHECK_PreviewFontToolBox,			// 微型工具箱内的字体列表按对象显示
            IDC_CHECK_ViewRecentFont,				// 在微型工具箱内的字体列表中先显示最近使用的字体 复选框
            IDC_SPIN_ViewRecentFontCount,			// 最近使用字体个数 编辑框（只读）
            IDC_RADIO_DisplayFontList,				// 显示字体的单选按钮
            IDC_BUTTON_SetFontList,					// 设置字体列表 按钮
            IDC_BUTTON_DefaultFontList,				// 默认字体列表 按钮
	        IDC_CHECK_FSLEnable,					// 未购买字体显示阻止

            // 显示选项卡
            IDC_CHECK_NotifyUnLicense,		// 打开文件时指出未授权购买的字体 
            IDC_CHECK_ShowAllFormMark,				// 所有格式标记 复选框

            IDC_CHECK_DisplayToolTip,		// 显示 工具提示 
            IDC_CHECK_DisplayHighligh,		// 显示 突出显示 复选框
            IDC_CHECK_DisplayBookmark,		// 显示 书签 复选框

            // 单位选项卡
            IDC_COMBO_DefaultDisplayUnit,			// 默认显示单位 组合框
            IDC_COMBO_RulerDisplayUnit,				// 标尺显示单位 组合框
            IDC_CHECK_DisplayCharUnit,				// 按文字单位显示 复选框

            // 安全性选项卡
            IDC_CHECK_AppShield,					// 宏防病毒 复选框

            // 扩充选项卡
            IDC_COMBO_FieldShadeOption,				// 域底纹显示选项 组合框
            IDC_CHECK_DispalyParagraphSpacing,		// 显示段落间距 复选框
            IDC_BUTTON_RealtimeSearch,              // 云端搜索服务 按钮

            IDC_CHECK_Auto_Quotes,					// 自动更正 禁用范围段落语言的引号风格更改 复选框
        };

        /// <summary>
        /// The base class receives the engine and the layout file name. Every later Find call looks
        /// up a control by the string id it carries in that layout.
        /// </summary>
        public ConfigDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_config_dlg.xml")
        {
        }

        //初始化对话框
        protected override void OnInitDialog()
        {
            // The base initialization runs first, then InitComponent binds and wires the controls.
            base.OnInitDialog();
            InitComponent();

            // Only the zh-CN and zh-TW cultures get a fixed height and minimum height of 640;
            // every other culture keeps what the base class sets.
            switch (HwordApp.ControlEngine.Framework.GetCulture())
            {
                case "zh-CN":
                case "zh-TW":

                    DefaultHeight = 640.0;
                    MinHeight = 640.0;

                    break;
            }

        }

        //初始化控件
        private void InitComponent()
        {
            // If no UI helper is available, the method returns before any control is bound or any
            // handler is attached. The dialog then shows the layout defaults only.
            HwordUIHelper helper = HwordFrame.GetUIHelper();

            if (helper == null)
            {
                return;
            }

            //常规选项卡
            //外观设置
            Check checkRecentCount = this.Find("IDS_CHECK_MenuViewRecentDocument", true) as Check;
            if (checkRecentCount != null)
            {

                // Binds the check to its Set entry before the handler is attached and called, so
                // the handler sees the bound state.
                Binder.BindCheck(checkRecentCount, Set, (int)ItemId.IDS_CHECK_MenuViewRecentDocument, false);
                checkRecentCount.Commanding += new EventHandler(MenuViewRecentDoc_Commanding);
                // Runs the handler once with a null argument so the spin's enabled state matches
                // the loaded check state. The handler ignores both of its arguments.
                MenuViewRecentDoc_Commanding(checkRecentCount, null);
            }

            Spin spin = this.Find("IDC_SPIN_MenuViewRecentDocument", true) as Spin;
            if (spin != null)
            {

                // The spin is bound whether or not it ends up enabled; the check only toggles
                // IsEnabled.
                Binder.BindNumberEdit(spin, Set, (int)ItemId.IDC_SPIN_MenuViewRecentDocument,
                    4);
            }

            Check checkAllDoc = this.Find("IDS_CHECK_MenuViewAllDocument", true) as Check;
            if (checkAllDoc != null)
            {

                Binder.BindCheck(checkAllDoc, Set, (int)ItemId.IDS_CHECK_MenuViewAllDocument, false);
            }

            // 自动将 Internet 及路径统一设置为超级链接
            Check checkAutoStyleHyperlink = this.Find("IDC_CHECK_AutoStyleHyperlink", true) as Check;
            if (checkAutoStyleHyperlink != null)
            {

                Binder.BindCheck(checkAutoStyleHyperlink, Set, (int)ItemId.IDC_CHECK_AutoStyleHyperlink, false);

            }

            // 自动更正 引号风格
            Check checkAutoQuotes = this.Find("IDC_CHECK_Auto_Quotes", true) as Check;
            if (checkAutoQuotes != null)
            {

                Binder.BindCheck(checkAutoQuotes, Set, (int)ItemId.IDC_CHECK_Auto_Quotes, false);
            }

            //备份副本
            Check checkCopyBackup = this.Find("IDS_CHECK_CreateBackupCopy", true) as Check;
            if (checkCopyBackup != null)
            {

                Binder.BindCheck(checkCopyBackup, Set, (int)ItemId.IDS_CHECK_CreateBackupCopy, false);
                checkCopyBackup.Commanding += new EventHandler(CreateBackupCopy_Commanding);
                // Syncs the enabled state of the backup path row with the loaded check once at
                // startup. The handler ignores its arguments.
                CreateBackupCopy_Commanding(checkCopyBackup, null);

            }

            Hnc.Controls.Widgets.ITextEditable editBackup =
                    this.Find("IDC_EDIT_BackupCopyPath", true) as Hnc.Controls.Widgets.ITextEditable;

            if (editBackup != null)
            {
                Binder.BindEdit(editBackup, Set,
                    (int)ItemId.IDC_EDIT_BackupCopyPath, false);

            }

            Button backupBrowserButton =
                    this.Find("IDC_BUTTON_BackupCopyBrowser", true) as Button;

            if (backupBrowserButton != null)
            {
                // Only the browse handler is attached here; the path edit itself is bound to Set
                // above.
                backupBrowserButton.Commanding += new EventHandler(BackupCopyBrowser_Commanding);
            }

            Button backupBasisFileButton =
                    this.Find("IDC_BUTTON_BackupCopyBasisFile", true) as Button;

            if (backupBasisFileButton != null)
            {
                // This button clears the backup path in both the edit and Set; see
                // BackupCopyBasisFile_Commanding.
                backupBasisFileButton.Commanding += new EventHandler(BackupCopyBasisFile_Commanding);
            }

            Check autoSaveAlwaysCheck =
                    this.Find("IDC_CHECK_AutoSaveAlways", true) as Check;

            if (autoSaveAlwaysCheck != null)
            {
                Binder.BindCheck(autoSaveAlwaysCheck, Set, (int)ItemId.IDC_CHECK_AutoSaveAlways, false);
                // Both auto-save checks share one handler, which uses sender to decide which spin
                // to update.
                autoSaveAlwaysCheck.Commanding += new EventHandler(AutoSaveCheck_Commanding);
                // The check itself is passed as sender, so this call updates the "always" spin and
                // then the shared auto-save row.
                AutoSaveCheck_Commanding(autoSaveAlwaysCheck, null);
            }

            Spin autoSaveAlwaysSpin =
                    this.Find("IDC_SPIN_AutoSaveAlways", true) as Spin;

            if (autoSaveAlwaysSpin != null)
            {
                Binder.BindNumberEdit(autoSaveAlwaysSpin, Set,
                    (int)ItemId.IDC_SPIN_AutoSaveAlways, 4);
            }

            Check autoSaveWhenIdleCheck =
                    this.Find("IDC_CHECK_AutoSaveWhenIdle", true) as Check;

            if (autoSaveWhenIdleCheck != null)
            {
                Binder.BindCheck(autoSaveWhenIdleCheck, Set, (int)ItemId.IDC_CHECK_AutoSaveWhenIdle, false);
                autoSaveWhenIdleCheck.Commanding += new EventHandler(AutoSaveCheck_Commanding);
                // The same handler runs for the idle check, passing the idle check as sender.
                // After both startup calls, each spin and the shared row reflect the loaded
                // states.
                AutoSaveCheck_Commanding(autoSaveWhenIdleCheck, null);
            }

            Spin autoSaveWhenIdleSpin =
                    this.Find("IDC_SPIN_AutoSaveWhenIdle", true) as Spin;

            if (autoSaveWhenIdleSpin != null)
            {
                Binder.BindNumberEdit(autoSaveWhenIdleSpin, Set,
                    (int)ItemId.IDC_SPIN_AutoSaveWhenIdle, 4);
            }

            Check keepAutoSaveCheck =
                    this.Find("IDC_CHECK_KeepAutoSaveFile", true) as Check;

            if (keepAutoSaveCheck != null)
            {
                Binder.BindCheck(keepAutoSaveCheck, Set, (int)ItemId.IDC_CHECK_KeepAutoSaveFile, false);
            }

            Hnc.Controls.Widgets.ITextEditable editAutoSaveCheck =
                    this.Find("IDC_EDIT_AutoSavePath", true) as Hnc.Controls.Widgets.ITextEditable;

            if (editAutoSaveCheck != null)
            {
                Binder.BindEdit(editAutoSaveCheck, Set,
                    (int)ItemId.IDC_EDIT_AutoSavePath, false);
            }

            Button autoSaveBrowserButton =
                    this.Find("IDC_BUTTON_AutoSavePathBrowser", true) as Button;

            if (autoSaveBrowserButton != null)
            {
                autoSaveBrowserButton.Commanding += new EventHandler(AutoSavePathBrowser_Commanding);
            }

            Button autoSaveBasisFileButton =
                    this.Find("IDC_BUTTON_AutoSaveBasisFile", true) as Button;

            if (autoSaveBasisFileButton != null)
            {
                autoSaveBasisFileButton.Commanding += new EventHandler(AutoSaveBasisFile_Commanding);
            }

            //用户信息选项卡
            ITextEditable editName = this.Find("IDC_EDIT_Name", true) as ITextEditable;
            if (editName != null)
            {
                // User info is read from the helper, not from Set. The text is kept in a field so
                // OnOK can tell whether the user changed it.
                editName.Text = helper.GetUserInfo(UserInfo.UserInfo_Name);
                currentUserName = editName.Text;
            }

            ITextEditable editManager = this.Find("IDC_EDIT_Manager", true) as ITextEditable;
            if (editManager != null)
            {
                editManager.Text = helper.GetUserInfo(UserInfo.UserInfo_Manager);
                currentManager = editManager.Text;
            }

            ITextEditable editCompany = this.Find("IDC_EDIT_Company", true) as ITextEditable;
            if (editCompany != null)
            {
                editCompany.Text = helper.GetUserInfo(UserInfo.UserInfo_Company);
                currentCompany = editCompany.Text;
            }

            ///////////////////////////////////////////////////////////
            //字体选项卡
            ///////////////////////////////////////////////////////////

            //微型工具箱内的字体列表按对象显示
            ICheckable previewFontToolBox = this.Find("IDC_CHECK_PreviewFontToolBox", true) as ICheckable;
            if (previewFontToolBox != null)
            {
                Binder.BindCheck(previewFontToolBox, Set, (int)ItemId.IDC_CHECK_PreviewFontToolBox,
                    false);

            }

            ICheckable viewRecentFont = this.Find("IDC_CHECK_ViewRecentFont", true) as ICheckable;
            if (viewRecentFont != null)
            {
                Binder.BindCheck(viewRecentFont, Set, (int)ItemId.IDC_CHECK_ViewRecentFont,
                    false);

            }

            // This is looked up as the INumberEditable interface rather than as a concrete Spin
            // type.
            INumberEditable viewRecentFontCount = this.Find("IDC_SPIN_ViewRecentFontCount", true) as INumberEditable;
            if (viewRecentFontCount != null)
            {
                Binder.BindNumberEdit(viewRecentFontCount, Set, (int)ItemId.IDC_SPIN_ViewRecentFontCount,
                    8);

            }


            ISelectEditable previewFontList = this.Find("IDC_RADIO_DisplayFontList", true) as ISelectEditable;
            if (previewFontList != null)
            {
                // The display-font-list choice is bound as a selection index. Its handler reads
                // SelectedIndex from sender.
                Binder.BindSelect(previewFontList, Set, (int)ItemId.IDC_RADIO_DisplayFontList,
                    4);

                previewFontList.Commanding += new EventHandler(DisplayFontList_Commanding);
            }

            // The two font-list buttons start enabled only when the selection index is 1. Any
            // other index, such as 0, leaves them disabled, which is the same rule
            // DisplayFontList_Commanding applies later.
            bool enableFontListButton = false;
            if (previewFontList.SelectedIndex == 1)
            {
                enableFontListButton = true;
            }

            Button buttonSetFontList = this.Find("IDC_BUTTON_SetFontList", true) as Button;
            if (buttonSetFontList != null)
            {
                buttonSetFontList.IsEnabled = enableFontListButton;

                buttonSetFontList.Commanding += new EventHandler(SetFontList_Commanding);
            }

            Button buttonDefaultFontList = this.Find("IDC_BUTTON_DefaultFontList", true) as Button;
            if (buttonDefaultFontList != null)
            {
                buttonDefaultFontList.IsEnabled = enableFontListButton;

                buttonDefaultFontList.Commanding += new EventHandler(DefaultFontList_Commanding);
            }

            //禁止使用未购买的字体
            ICheckable fslEnable = this.Find("IDC_CHECK_FSLEnable", true) as ICheckable;
            if (fslEnable != null)
            {
                Binder.BindCheck(fslEnable, Set, (int)ItemId.IDC_CHECK_FSLEnable,
                    false);
            }

            // TFOffice模式下隐藏未授权字体分组
            if (HwordApp.Framework.IsOption("TFOffice"))
            {
                GroupBox ctrl = Find("IDC_GROUPBOX_UnLicenseFont", true) as GroupBox;
                if (ctrl != null)
                {
                    ctrl.Visibility = Visibility.Hide;
                }
            }
            else
            {
                //打开文件时指出未授权购买的字体
                ICheckable notifyUnLicense = this.Find("IDC_CHECK_NotifyUnLicense", true) as ICheckable;
                if (notifyUnLicense != null)
                {
                    Binder.BindCheck(notifyUnLicense, Set, (int)ItemId.IDC_CHECK_NotifyUnLicense,
                        false);
                }
            }

            // 换行设置
            Radio standard = this.Find("IDC_RADIO_Standard", true) as Radio;
            if (standard != null)
            {
                Binder.BindSelect(standard, Set, (int)ItemId.IDC_RADIO_Standard,
                    4);
                // This handler is attached to BindCommanding rather than Commanding. When it runs,
                // it refreshes the edits' enabled state and updates or removes the line-break list
                // entries in Set.
                standard.BindCommanding += new EventHandler(InputRuleStandard_BindCommanding);
            }

            // Called after the standard radio is bound, so the two line-break edits start disabled
            // when the loaded state has the standard rule checked and enabled otherwise.
            EnableNoLineBreaksList();

            // 原先的对于中文关闭 高级编辑 的可用性太差，这里直接将其隐藏掉了
            Radio advanced = this.Find("IDC_RADIO_Advanced", true) as Radio;

            if (advanced != null)
            {
                advanced.Visibility = Visibility.Hide;
            }

            Edit editNoLineBreaksBeforeList = this.Find("IDC_EDIT_NoLineBreaksBeforeList", true) as Edit;
            if (editNoLineBreaksBeforeList != null)
            {
                Binder.BindEdit(editNoLineBreaksBeforeList, Set,
                    (int)ItemId.IDC_EDIT_NoLineBreaksBeforeList, false);
            }

            // 如果用户没有配置过，那么使用默认配置
            if (editNoLineBreaksBeforeList.Text == string.Empty)
            {
                // Only the edit's text is filled here; Set is not written directly by this line.
                editNoLineBreaksBeforeList.Text = noLineBreaksBefore;
            }

            Edit editNoLineBreaksAfterList = this.Find("IDC_EDIT_NoLineBreaksAfterList", true) as Edit;
            if (editNoLineBreaksAfterList != null)
            {
                Binder.BindEdit(editNoLineBreaksAfterList, Set,
                    (int)ItemId.IDC_EDIT_NoLineBreaksAfterList, false);
            }

            // 如果用户没有配置过，那么使用默认配置
            if (editNoLineBreaksAfterList.Text == string.Empty)
            {
                editNoLineBreaksAfterList.Text = noLineBreaksAfter;
            }

            Radio asciiKerning = this.Find("IDC_RADIO_Kerning_Ascii", true) as Radio;
            if (asciiKerning != null)
            {
                Binder.BindSelect(asciiKerning, Set, (int)ItemId.IDC_RADIO_Kerning_Ascii,
                    4);
            }

            Radio characterSpacing = this.Find("IDC_RADIO_CharacterSpacingNotCompress", true) as Radio;
            if (characterSpacing != null)
            {
                Binder.BindSelect(characterSpacing, Set, (int)ItemId.IDC_RADIO_CharacterSpacingNotCompress,
                    4);
            }

            Check applyToNewDocument = this.Find("IDC_CHECK_ApplyToNewDocument", true) as Check;
            // The binding of the apply-to-new-document check sits under this condition as written.
            if (characterSpacing != null)
            {
                Binder.BindCheck(applyToNewDocument, Set, (int)ItemId.IDC_CHECK_ApplyToNewDocument,
                    false);
            }

            ///////////////////////////////////////////////////////////
            //视图选项卡
            ///////////////////////////////////////////////////////////

            //格式标记
            Check checkAllFormMark = this.Find("IDC_CHECK_ShowAllFormMark", true) as Check;
            if (checkAllFormMark != null)
            {

                Binder.BindCheck(checkAllFormMark, Set, (int)ItemId.IDC_CHECK_ShowAllFormMark, false);
            }

            Check dispalyToolTip =
                    this.Find("IDC_CHECK_DisplayToolTip", true) as Check;

            if (dispalyToolTip != null)
            {
                Binder.BindCheck(dispalyToolTip, Set, (int)ItemId.IDC_CHECK_DisplayToolTip,
                    false);

            }

            Check displayHighligh =
                    this.Find("IDC_CHECK_DisplayHighligh", true) as Check;

            if (displayHighligh != null)
            {
                Binder.BindCheck(displayHighligh, Set, (int)ItemId.IDC_CHECK_DisplayHighligh, false);

            }

            Check displayBookmark =
                    this.Find("IDC_CHECK_DisplayBookmark", true) as Check;

            if (displayBookmark != null)
            {
                Binder.BindCheck(displayBookmark, Set, (int)ItemId.IDC_CHECK_DisplayBookmark, false);
            }

            Check dispalyParagraphSpacing = this.Find("IDC_CHECK_DispalyParagraphSpacing", true) as Check;

            if (dispalyParagraphSpacing != null)
            {
                Binder.BindCheck(dispalyParagraphSpacing, Set, (int)ItemId.IDC_CHECK_DispalyParagraphSpacing,
                    false);
            }


            //启动快捷工具条
            ICheckable checkIsStartLauncher = this.Find("IDC_IsStartLauncher", true) as ICheckable;
            // The check shows the inverse of the engine's "don't show again" flag for this
            // application name. OnApplyCheckTips writes the inverse back, so a checked box means
            // the launcher is shown.
            checkIsStartLauncher.IsChecked = !Engine.RecentManager.GetLauncherDontShowAgain(Engine.PathManager.AppName);

            //Ballontip消息提醒
            ICheckable checkBallonTip = this.Find("IDC_BallonTip", true) as ICheckable;
            // The balloon and toast checks are not bound to Set. They mirror engine frame flags
            // directly, and OnApplyCheckTips writes them back.
            checkBallonTip.IsChecked = Engine.FrameSite.IsBallonTip;
            //Toast消息提醒
            ICheckable checkToastTip = this.Find("IDC_ToastTip", true) as ICheckable;
            checkToastTip.IsChecked = Engine.FrameSite.IsShowToastTip;


            ///////////////////////////////////////////////////////////
            //单位选项卡
            ///////////////////////////////////////////////////////////

            //默认单位显示
            Hnc.Controls.Widgets.Combo defaultComboBox =
                       this.Find("IDC_COMBO_DefaultDisplayUnit", true) as Hnc.Controls.Widgets.Combo;

            if (defaultComboBox != null)
            {
                Binder.BindSelect(defaultComboBox, Set, (int)ItemId.IDC_COMBO_DefaultDisplayUnit,
                    5);

                // The index is assigned after the binding call. A unit value of n selects entry
                // n-1, so a value of 1 selects the first item, index 0.
                defaultComboBox.SelectedIndex = (int)helper.GetDefualtUnit() - 1;
            }

            //默认标尺显示
            Hnc.Controls.Widgets.Combo rulerComboBox =
                       this.Find("IDC_COMBO_RulerDisplayUnit", true) as Hnc.Controls.Widgets.Combo;

            if (rulerComboBox != null)
            {
                Binder.BindSelect(rulerComboBox, Set, (int)ItemId.IDC_COMBO_RulerDisplayUnit,
                  5);
            }

            //按文字显示
            Check displayCharUnit =
                    this.Find("IDC_CHECK_DisplayCharUnit", true) as Check;

            if (displayCharUnit != null)
            {
                Binder.BindCheck(displayCharUnit, Set, (int)ItemId.IDC_CHECK_DisplayCharUnit,
                    false);
            }

            ///////////////////////////////////////////////////////////
            //安全性
            ////////////////////////////////////////////////////////////
            // 宏病毒保护
            Check checkAppShield = this.Find("IDC_CHECK_AppShield", true) as Check;
            if (checkAppShield != null)
            {

                Binder.BindCheck(checkAppShield, Set, (int)ItemId.IDC_CHECK_AppShield, false);
            }

            // 扩充选项卡
            // 域底纹显示
            Hnc.Controls.Widgets.Combo FieldShadeOptioncb =
                       this.Find("IDC_COMBO_FieldShadeOption", true) as Hnc.Controls.Widgets.Combo;

            if (FieldShadeOptioncb != null)
            {
                Binder.BindSelect(FieldShadeOptioncb, Set, (int)ItemId.IDC_COMBO_FieldShadeOption,
                    5);
            }

            Button buttonRealtimeSearch = this.Find("IDC_BUTTON_RealtimeSearch", true) as Button;
            if (buttonRealtimeSearch != null)
            {
                if (HwordApp.Framework.IsOption("TFOffice"))
                {
                    // In TFOffice mode the button's parent container is hidden, not just the
                    // button. Otherwise the handler is attached and the button is made visible.
                    buttonRealtimeSearch.Parent.Visibility = Visibility.Hide;
                }
                else
                {
                    buttonRealtimeSearch.Commanding += new EventHandler(realtimeSearchButton_Commanding);
                    buttonRealtimeSearch.Visibility = Visibility.Show;
                }
            }

            // Runs last, setting up the usability-data check and the more-view button, which are
            // not bound to Set.
            InitUserInfoControl();
        }

        // 点击“确定”按键后的响应
        protected override void OnOK()
        {
            // 应用各个信息提示设置
            OnApplyCheckTips();

            HwordUIHelper helper = HwordFrame.GetUIHelper();

            // Without a helper the method returns here, so neither SetCollectingUsabilityData nor
            // base.OnOK runs.
            if (helper == null)
            {
                return;
            }

            //常规选项卡
            //用户信息
            ITextEditable editName = this.Find("IDC_EDIT_Name", true) as ITextEditable;
            if (editName != null)
            {
                // The helper always receives the current text. Set receives it only when it
                // differs from the open-time value; for example, a name that is left unchanged
                // adds no Set entry.
                helper.SetUserInfo(UserInfo.UserInfo_Name, editName.Text);
                if (currentUserName.Equals(editName.Text) == false)
                {
                    this.Set.SetString((int)ItemId.IDC_EDIT_Name, editName.Text);
                }
            }

            ITextEditable editManager = this.Find("IDC_EDIT_Manager", true) as ITextEditable;
            if (editManager != null)
            {
                helper.SetUserInfo(UserInfo.UserInfo_Manager, editManager.Text);
                if (currentManager.Equals(editManager.Text) == false)
                {
                    this.Set.SetString((int)ItemId.IDC_EDIT_Manager, editManager.Text);
                }
            }

            ITextEditable editCompany = this.Find("IDC_EDIT_Company", true) as ITextEditable;
            if (editCompany != null)
            {
                helper.SetUserInfo(UserInfo.UserInfo_Company, editCompany.Text);
                if (currentCompany.Equals(editCompany.Text) == false)
                {
                    this.Set.SetString((int)ItemId.IDC_EDIT_Company, editCompany.Text);
                }
            }

            // 数据收集开关
            SetCollectingUsabilityData();

            base.OnOK();
        }

        /// <summary>
        /// 应用各个信息提示设置
        /// </summary>
        void OnApplyCheckTips()
        {
            //启动快捷工具条
            ICheckable checkIsStartLauncher = this.Find("IDC_IsStartLauncher", true) as ICheckable;
            // Stores the inverse of the check. Unchecking the launcher box records "don't show
            // again" as true for this application name.
            Engine.RecentManager.AddLauncherDontShowAgain(Engine.PathManager.AppName, (bool)(!checkIsStartLauncher.IsChecked));

            //Toast消息提醒设置
            ICheckable checkToastTip = this.Find("IDC_ToastTip", true) as ICheckable;
            // IsChecked is nullable, so comparing with true makes an unset state count as off.
            if (checkToastTip.IsChecked == true)
                Engine.FrameSite.IsShowToastTip = true;
            else
                Engine.FrameSite.IsShowToastTip = false;

            //Ballontip消息提醒
            ICheckable checkBallonTip = this.Find("IDC_BallonTip", true) as ICheckable;
            if (checkBallonTip.IsChecked == true)
                Engine.FrameSite.IsBallonTip = true;
            else
                Engine.FrameSite.IsBallonTip = false;
        }

        // 显示最近史料数目
        void MenuViewRecentDoc_Commanding(object sender, EventArgs e)
        {
            Check checkRecentCount = this.Find("IDS_CHECK_MenuViewRecentDocument", true) as Check;
            if (checkRecentCount != null)
            {
                Spin spin = this.Find("IDC_SPIN_MenuViewRecentDocument", true) as Spin;
                if (spin != null)
                {
                    // The spin is enabled only when the check state is true; false and null both
                    // disable it.
                    spin.IsEnabled = checkRecentCount.IsChecked.GetValueOrDefault() && checkRecentCount.IsChecked != null;
                }
            }
        }

        // 自动创建备份件
        void CreateBackupCopy_Commanding(object sender, EventArgs e)
        {
            Check checkCopyBackup = this.Find("IDS_CHECK_CreateBackupCopy", true) as Check;
            if (checkCopyBackup != null)
            {
                Widget backupPath = this.Find("IDC_BackupCopyPathLinear", true) as Widget;
                if (backupPath != null)
                {
                    // The whole backup path row is enabled or disabled as one widget, not just the
                    // edit inside it.
                    backupPath.IsEnabled = checkCopyBackup.IsChecked.GetValueOrDefault() && checkCopyBackup.IsChecked != null;
                }
            }
        }

        // 自动创建备份件的保存路径浏览
        void BackupCopyBrowser_Commanding(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fbDlg = new System.Windows.Forms.FolderBrowserDialog();

            // The dialog is modal. Any result other than OK leaves the edit and Set untouched.
            System.Windows.Forms.DialogResult dlgResult = fbDlg.ShowDialog();
            if (dlgResult == System.Windows.Forms.DialogResult.OK)
            {
                Edit edit = this.Find("IDC_EDIT_BackupCopyPath", true) as Edit;
                if (edit != null)
                {
                    string selectPath = "";
                    // If the chosen folder does not exist, selectPath stays empty, and the empty
                    // string is written to both the edit and Set.
                    if (System.IO.Directory.Exists(fbDlg.SelectedPath))
                    {
                        selectPath = fbDlg.SelectedPath;
                        // Ensures one trailing backslash: "C:\Data" becomes "C:\Data\", while
                        // "C:\" is left as it is.
                        if (selectPath[selectPath.Length - 1] != '\\')
                        {
                            selectPath += '\\';
                        }
                    }

                    edit.Text = selectPath;
                    // Set is written directly as well as the edit text, so the chosen path is in
                    // Set without relying on the binding.
                    this.Set.SetString((int)ItemId.IDC_EDIT_BackupCopyPath, selectPath);
                }
            }

            // The folder dialog is disposed whichever button closed it.
            fbDlg.Dispose();
        }

        // 自动创建备份件的依据源文件保存路径
        void BackupCopyBasisFile_Commanding(object sender, EventArgs e)
        {
            Edit edit = this.Find("IDC_EDIT_BackupCopyPath", true) as Edit;
            if (edit != null)
            {
                edit.Text = string.Empty;
                // Clears the backup path in both the edit and Set, so the two hold the same empty
                // value.
                this.Set.SetString((int)ItemId.IDC_EDIT_BackupCopyPath, string.Empty);
            }
        }

        // 自动保存是否有效
        void AutoSaveCheck_Commanding(object sender, EventArgs e)
        {
            Check isAutoSaveAlways = this.Find("IDC_CHECK_AutoSaveAlways", true) as Check;
            Check isAutoSaveWhenIdle = this.Find("IDC_CHECK_AutoSaveWhenIdle", true) as Check;

            // Only the spin belonging to the sender is updated. A call whose sender is neither
            // check skips both branches and only refreshes the shared row.
            if (isAutoSaveAlways != null && isAutoSaveAlways == sender)
            {
                Spin spin = this.Find("IDC_SPIN_AutoSaveAlways", true) as Spin;
                if (spin != null)
                {
                    spin.IsEnabled = isAutoSaveAlways.IsChecked.GetValueOrDefault() && isAutoSaveAlways.IsChecked != null;
                }
            }
            else if (isAutoSaveWhenIdle != null && isAutoSaveWhenIdle == sender)
            {
                Spin spin = this.Find("IDC_SPIN_AutoSaveWhenIdle", true) as Spin;
                if (spin != null)
                {
                    spin.IsEnabled = isAutoSaveWhenIdle.IsChecked.GetValueOrDefault() && isAutoSaveWhenIdle.IsChecked != null;
                }
            }
            if (isAutoSaveAlways != null && isAutoSaveWhenIdle != null)
            {
                Widget saveSpinLinear = this.Find("IDC_AutoSaveLinear", true) as Widget;
                if (saveSpinLinear != null)
                {
                    // The shared auto-save row is disabled only when both checks are definitely
                    // false. For example, "always" off with "when idle" on leaves the row enabled,
                    // and a null state on either check also keeps it enabled.
                    if (isAutoSaveAlways.IsChecked.GetValueOrDefault() == false && isAutoSaveAlways.IsChecked != null
                        && isAutoSaveWhenIdle.IsChecked.GetValueOrDefault() == false && isAutoSaveWhenIdle.IsChecked != null)
                    {
                        saveSpinLinear.IsEnabled = false;
                    }
                    else
                    {
                        saveSpinLinear.IsEnabled = true;
                    }
                }
            }
        }

        // 自动保存路径浏览
        void AutoSavePathBrowser_Commanding(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fbDlg = new System.Windows.Forms.FolderBrowserDialog();

            System.Windows.Forms.DialogResult dlgResult = fbDlg.ShowDialog();
            if (dlgResult == System.Windows.Forms.DialogResult.OK)
            {
                Edit edit = this.Find("IDC_EDIT_AutoSavePath", true) as Edit;
                if (edit != null)
                {
                    string selectPath = "";
                    // Same rule as the backup browser: a folder that does not exist yields an
                    // empty path, and an existing one gets a trailing backslash.
                    if (System.IO.Directory.Exists(fbDlg.SelectedPath))
                    {
                        selectPath = fbDlg.SelectedPath;
                        if (selectPath[selectPath.Length - 1] != '\\')
                        {
                            selectPath += '\\';
                        }
                    }

                    edit.Text = selectPath;
                    this.Set.SetString((int)ItemId.IDC_EDIT_AutoSavePath, selectPath);
                }
            }

            fbDlg.Dispose();
        }

        // 自动保存依据源文件保存路径
        void AutoSaveBasisFile_Commanding(object sender, EventArgs e)
        {
            Edit edit = this.Find("IDC_EDIT_AutoSavePath", true) as Edit;
            if (edit != null)
            {
                HwordUIHelper helper = HwordFrame.GetUIHelper();

                // Without a helper the placeholder path cannot be resolved, so the edit and Set
                // keep their current values.
                if (helper == null)
                {
                    return;
                }

                // A template holding a ${Temp} placeholder. The helper turns it into an absolute
                // path, and that resolved text is written to both the edit and Set.
                string autoSavePath = @"${Temp}\Hword110\";
                edit.Text = helper.GetPathToAbsolute(autoSavePath);
                this.Set.SetString((int)ItemId.IDC_EDIT_AutoSavePath, edit.Text);
            }
        }

        // 使能禁止换行的字符输入框
        private void EnableNoLineBreaksList()
        {
            Radio standard = this.Find("IDC_RADIO_Standard", true) as Radio;
            if (standard != null)
            {
                Edit editNoLineBreaksBeforeList = this.Find("IDC_EDIT_NoLineBreaksBeforeList", true) as Edit;
                if (editNoLineBreaksBeforeList != null)
                {
                    // A checked standard radio disables both list edits, so the user cannot edit
                    // the lists while the standard rule applies. Any other state, including null,
                    // enables them.
                    if (standard.IsChecked.GetValueOrDefault() && standard.IsChecked != null)
                    {
                        editNoLineBreaksBeforeList.IsEnabled = false;
                    }
                    else
                    {
                        editNoLineBreaksBeforeList.IsEnabled = true;
                    }
                }

                Edit editNoLineBreaksAfterList = this.Find("IDC_EDIT_NoLineBreaksAfterList", true) as Edit;
                if (editNoLineBreaksAfterList != null)
                {
                    if (standard.IsChecked.GetValueOrDefault() && standard.IsChecked != null)
                    {
                        editNoLineBreaksAfterList.IsEnabled = false;
                    }
                    else
                    {
                        editNoLineBreaksAfterList.IsEnabled = true;
                    }
                }
            }
        }

        // 换行规则中 标准 或者 高级 的响应
        void InputRuleStandard_BindCommanding(object sender, EventArgs e)
        {
            // Refreshes the enabled state first, then syncs Set with the same radio state below.
            EnableNoLineBreaksList();
            Radio standard = this.Find("IDC_RADIO_Standard", true) as Radio;

            if (standard != null)
            {
                Edit editNoLineBreaksBeforeList = this.Find("IDC_EDIT_NoLineBreaksBeforeList", true) as Edit;
                if (editNoLineBreaksBeforeList != null)
                {
                    if (standard.IsChecked.GetValueOrDefault() && standard.IsChecked != null)
                    {
                        // With the standard rule selected, the custom before-list entry is removed
                        // from Set rather than kept with its old text.
                        this.Set.RemoveItem((int)ItemId.IDC_EDIT_NoLineBreaksBeforeList);
                    }
                    else
                    {
                        // With the standard rule off, Set takes whatever the edit currently shows,
                        // which may be the default list filled in during InitComponent.
                        this.Set.SetString((int)ItemId.IDC_EDIT_NoLineBreaksBeforeList, editNoLineBreaksBeforeList.Text);
                    }
                }

                Edit editNoLineBreaksAfterList = this.Find("IDC_EDIT_NoLineBreaksAfterList", true) as Edit;
                if (editNoLineBreaksAfterList != null)
                {
                    if (standard.IsChecked.GetValueOrDefault() && standard.IsChecked != null)
                    {
                        this.Set.RemoveItem((int)ItemId.IDC_EDIT_NoLineBreaksAfterList);
                    }
                    else
                    {
                        this.Set.SetString((int)ItemId.IDC_EDIT_NoLineBreaksAfterList, editNoLineBreaksAfterList.Text);
                    }
                }
            }
        }

        // 启动在线服务搜索
        void realtimeSearchButton_Commanding(object sender, EventArgs e)
        {
            // The search dialog is opened on the active frame. If no frame is active, the click
            // does nothing.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            frame.FrameProxy.OnDlgRealTimeSearch();
        }

        // 显示的字体列表对应的响应
        void DisplayFontList_Commanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.ISelectEditable editable = sender as Hnc.Controls.Widgets.ISelectEditable;
            if (editable != null)
            {
                bool enableFontListButton = false;
                // The buttons are enabled only for selection index 1, the same rule InitComponent
                // uses at startup.
                if (editable.SelectedIndex == 1)
                {
                    enableFontListButton = true;
                }

                Button buttonSetFontList = this.Find("IDC_BUTTON_SetFontList", true) as Button;
                if (buttonSetFontList != null)
                {
                    buttonSetFontList.IsEnabled = enableFontListButton;
                }

                Button buttonDefaultFontList = this.Find("IDC_BUTTON_DefaultFontList", true) as Button;
                if (buttonDefaultFontList != null)
                {
                    buttonDefaultFontList.IsEnabled = enableFontListButton;
                }
            }
        }

        // 设置字体列表
        void SetFontList_Commanding(object sender, EventArgs e)
        {
            FontListSetupDlg fontListSetupDlg = new FontListSetupDlg(Engine);
            if (fontListSetupDlg != null)
            {
                // Modal: this returns after the font-list dialog closes, and the dialog is then
                // disposed.
                fontListSetupDlg.ShowDialog();
                fontListSetupDlg.Dispose();
                fontListSetupDlg = null;
            }
        }

        // The default font list button: the engine puts the font lists of every category back to
        // their defaults.
        void DefaultFontList_Commanding(object sender, EventArgs e)
        {
            HwordApp.Instance.EngineSiteProxy.ResetFontCategoryList();
        }

        // 搜集usability Data
        private void InitUserInfoControl()
        {
            Check agreeCollectingUsabilityDataCheck =
                this.Find("IDC_AgreeCollectingUsabilityData", true) as Check;

            GroupBox agreeCollectingUsabilityDataGroupBox =
                this.Find("IDC_GroupBox_Etc", true) as GroupBox;

            if (agreeCollectingUsabilityDataCheck != null)
            {
                // In TFOffice mode the check and its group box are hidden and the check's state is
                // not set. Otherwise the check starts from the current framework options.
                if (Engine.Framework.IsOption("TFOffice"))
                {
                    agreeCollectingUsabilityDataCheck.Visibility = Visibility.Hide;
                    agreeCollectingUsabilityDataGroupBox.Visibility = Visibility.Hide;
                }
                else
                {
                    // 判断配置中是否开启异常，日志，日志服务器
                    if (IsEnableCollectingUsabilityData() == true)
                    {
                        agreeCollectingUsabilityDataCheck.IsChecked = true;
                    }
                    else
                    {
                        agreeCollectingUsabilityDataCheck.IsChecked = false;
                    }
                }
            }

            Button moreViewButton = this.Find("IDC_MoreView", true) as Button;
            if (moreViewButton != null)
            {
                if (Engine.Framework.IsOption("TFOffice"))
                {
                    moreViewButton.Visibility = Visibility.Hide;
                }
                else
                {
                    // The more-view button opens MoreViewDlg; in TFOffice mode it is hidden and
                    // gets no handler.
                    moreViewButton.Commanding += new EventHandler(moreView_Commanding);
                }
            }
        }

        private bool IsEnableCollectingUsabilityData()
        {
            // With no engine or framework, collection is reported as off, so the check starts
            // unchecked.
            if (Engine == null || Engine.Framework == null)
            {
                return false;
            }

            // 需要开启exceptionLog, log, logServer三个配置项目

            if (Engine.Framework.IsOption("EnableExceptionLog") == true
                && Engine.Framework.IsOption("EnableLog") == true
                && Engine.Framework.IsOption("EnableLogServer") == true)
            {
                return true;
            }

            return false;
        }

        private void SetCollectingUsabilityData()
        {
            Check agreeCollectingUsabilityDataCheck =
                this.Find("IDC_AgreeCollectingUsabilityData", true) as Check;

            // One check drives all three options together. For example, if only EnableLog was on,
            // the check opened unchecked, and pressing OK without touching it sets all three to 0.
            if (agreeCollectingUsabilityDataCheck.IsChecked.GetValueOrDefault() &&
                agreeCollectingUsabilityDataCheck.IsChecked != null)
            {
                Engine.Framework.SetOption("EnableExceptionLog", 1);
                Engine.Framework.SetOption("EnableLog", 1);
                Engine.Framework.SetOption("EnableLogServer", 1);
            }
            else
            {
                Engine.Framework.SetOption("EnableExceptionLog", 0);
                Engine.Framework.SetOption("EnableLog", 0);
                Engine.Framework.SetOption("EnableLogServer", 0);
            }
        }

        // 启动构建数据提交服务的对话框

        void moreView_Commanding(object sender, EventArgs e)
        {
            MoreViewDlg moreViewDlg = new MoreViewDlg(Engine);
            if (moreViewDlg != null)
            {
                // Modal: the dialog is shown, then disposed once it closes.
                moreViewDlg.ShowDialog();
                moreViewDlg.Dispose();
                moreViewDlg = null;
            }
        }
    }
}
