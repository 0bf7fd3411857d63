/*
 * Keeps the format commands' widgets in step with the active document: the theme galleries, the
 * theme download command, the font name and size combos and the underline button. The three theme
 * gallery updaters share one flow. OnInit loads a theme library through the UI helper and caches
 * its current index in currentIndex. OnGetItemCount asks the active frame's helper for the preset
 * count, and OnGetSelectedIndex returns the cached index, so the gallery's selection changes only
 * when OnInit runs again. The other updaters read the current formatting from the helper on each
 * update and push it into their widget.
 */
using Hnc;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using HncParameterSetModule;

using Hword;
using Hword.Util;
using HwordAppModule;
using Hnc.Office.Controls.Widgets;
using Hnc.Office.Util;
using HncOfficeModule;
using System.IO;

namespace Hword.Updater.Format
{
    class DefaultThemeFontListUpdater : HwordListOwnerDrawUpdater
    {

        /// <summary>
        /// Selection cached by OnInit. It is -1 until OnInit runs, Hwp.NoneIdx when the font theme
        /// library fails to load, and unchanged when no UI helper is found.
        /// </summary>
        protected int currentIndex = -1;
        public DefaultThemeFontListUpdater()
        {
            // Size of each owner-drawn item in this gallery; each theme gallery sets its own pair.
            ImageWidth = 158;
            ImageHeight = 63;
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            // OnInit gets the helper from the static HwordFrame.GetUIHelper, while OnGetItemCount
            // goes through the active frame's proxy. On either path a missing helper means a quiet
            // early return.
            HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (helper == null)
            {
                return;
            }
            //设置当前选择类型
            if (helper.LoadThemeLibrary(ThemePreset.Font))
            {
                // The index is only read after LoadThemeLibrary succeeds, so a failed load never
                // leaves a stale index from an earlier init.
                currentIndex = helper.GetCurThemeLibraryIndex(ThemePreset.Font);
            }
            else
            {
                currentIndex = Hwp.NoneIdx;
            }
        }

        protected override int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return 0;
            }

            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return 0;
            }
            // With no active frame or helper the count is 0 and the gallery shows no items. Every
            // gallery in this file passes 0 as the second argument.
            return helper.GetThemePresetItemCount(Hwp.Thm_Font_PSID, 0);
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return currentIndex;
        }
    }

    class DefaultThemeColorListUpdater : HwordListOwnerDrawUpdater
    {
        /// <summary>
        /// Same cache-then-report flow as the font gallery, keyed by ThemePreset.Color and
        /// Hwp.Thm_Color_PSID.
        /// </summary>
        protected int currentIndex = -1;
        public DefaultThemeColorListUpdater()
        {
            ImageWidth = 224;
            ImageHeight = 24;
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (helper == null)
            {
                return;
            }
            //设置当前选择类型
            if (helper.LoadThemeLibrary(ThemePreset.Color))
            {
                currentIndex = helper.GetCurThemeLibraryIndex(ThemePreset.Color);
            }
            else
            {
                currentIndex = Hwp.NoneIdx;
            }
        }

        protected override int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return 0;
            }

            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return 0;
            }
            return helper.GetThemePresetItemCount(Hwp.Thm_Color_PSID, 0);
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return currentIndex;
        }
    }

    class DefaultThemeListUpdater : HwordListOwnerDrawUpdater
    {
        /// <summary>
        /// Same cache-then-report flow, keyed by ThemePreset.Theme. This gallery also adds an
        /// enabled check.
        /// </summary>
        protected int currentIndex = -1;
        public DefaultThemeListUpdater()
        {
            ImageWidth = 88;
            ImageHeight = 83;
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (helper == null)
            {
                return;
            }
            //设置当前选择类型
            if (helper.LoadThemeLibrary(ThemePreset.Theme))
            {
                currentIndex = helper.GetCurThemeLibraryIndex(ThemePreset.Theme);
            }
            else
            {
                currentIndex = Hwp.NoneIdx;
            }
        }

        protected override bool OnIsEnabled()
        {
            // Tests run in order: frame, marker, protection, read-only. The marker must be checked
            // first because the protection query goes through it, and any failed test disables the
            // gallery.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }
            HwordMarkerProxy marker = frame.Marker;
            if (marker == null)
            {
                return false;
            }

            // 文档保护状态下，无法使用主题
            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                return false;
            }

            // 文档修订状态，只读模式
            bool ReadOnlyMode = frame.Document.GetReadOnlyMode();
            if (ReadOnlyMode)
            {
                return false;
            }

            return true;

        }
        
        protected override int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return 0;
            }

            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return 0;
            }
            // Unlike the font and color galleries, the count here is looked up with
            // Hwp.Thm_Theme_MotleySCH.
            return helper.GetThemePresetItemCount(Hwp.Thm_Theme_MotleySCH, 0);
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return currentIndex;
        }
    }

    class DownloadThemesUpdater : HwordUpdater
    {
        /// <summary>
        /// Number of files in the shared DocTheme folder. It is read once when the updater is
        /// constructed, and OnUpdate only compares against it.
        /// </summary>
        private int themeCount;
        private const int defaultThemeCount = 7;//默认7个主题
        public DownloadThemesUpdater()
        {
            // PathUtil.PathToAbsolute expands the ${App} prefix. GetFiles lists only files
            // directly in the folder, not in subfolders, and throws DirectoryNotFoundException if
            // the folder is missing, which makes construction fail.
            string themePath = PathUtil.PathToAbsolute("${App}\\Shared\\DocTheme\\");
            DirectoryInfo themeDir = new DirectoryInfo(themePath);
            FileInfo[] themeFiles = themeDir.GetFiles();
            // GetLength(0) on this one-dimensional array equals its Length.
            themeCount = themeFiles.GetLength(0);
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="widget"></param>
        /// <param name="flag"></param>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            // When the framework reports the "TFOffice" option, the command is disabled before the
            // theme count is considered.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = AttrType.VISIBILITY_DISABLED;
                return;
            }
            // 存在主题数量大于系统自带数量时，视为主题已扩充，需隐藏此命令
            if (themeCount > defaultThemeCount)
            {
                // Example: with 8 files, 8 > 7 selects VISIBILITY_DISABLED; with 7 or fewer the
                // else branch enables the command.
                widget.Visibility = AttrType.VISIBILITY_DISABLED;
            }
            else
            {
                widget.Visibility = AttrType.VISIBILITY_ENABLED;
            }
        }
    }

    class FontNameComboUpdater : HwordUpdater
    {
        //用于强制更新,有些情况下,应用程序客户区当前字体的显示不一定和控件一致,例如设置字体风格时.
        protected override void ForcedUpdate(Widget widget)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            if (frame.Document == null)
            {
                return;
            }

            // OnUpdate never reads its flag, so -1 just reruns the normal refresh once the frame
            // and document are confirmed.
            OnUpdate(widget, -1);
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            FontNameCombo combo = widget as FontNameCombo;
            if (combo == null)
            {
                return;
            }

            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            // Stays empty while the drop-down is open, and the icon below then falls back to the
            // generic font type.
            string name = "";

            // 当combo的下拉列表打开的时候，Hword使用当前输入的字体来查找候选词（FontBoxTrieTree），所以此处字体名不能被重写
            if (!combo.IsDropDownOpen)
            {
                name = helper.GetCurrentFont();

                combo.Text = name;
            }

            // The generic icon is used when no name was read or when IsSafeFont accepts the name
            // with Hwp.CS_CT_HANGEUL; any other name gets Hwp.FT_MORE_INFO.
            int type = Hwp.FT_GENERIC_FONT;
            if (name.Length > 0)
            {
                bool IsSafeFont = helper.IsSafeFont(name, Hwp.CS_CT_HANGEUL);
                type = IsSafeFont ? Hwp.FT_GENERIC_FONT : Hwp.FT_MORE_INFO;
            }
            combo.SetTypeIcon(type);
        }
    }

    class FontSizeComboUpdater : HwordUpdater
    {
        /// <summary>
        /// Size bounds, converted with UnitType.PT into the combo's unit once the combo has loaded.
        /// </summary>
        private const double MIN_TWIP_SIZE = 1;
        private const double MAX_TWIP_SIZE = 1638;
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            SpinCombo sizeCombo = widget as SpinCombo;
            if (sizeCombo == null)
            {
                return;
            }

            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            sizeCombo.Loaded += new System.Windows.RoutedEventHandler(FontSizeCombo_Loaded);
            // A size of 0 puts the combo into its don't-care state and leaves Cur as it was.
            double size = helper.GetCurrentFontSize();
            if (size == 0)
            {
                sizeCombo.IsDontCare = true;
                return;
            }

            // Converts the point size into the combo's BaseUnit, using its Ratio, before it is
            // shown.
            size = UnitTypeConverter.ToLogical(size, UnitType.PT, sizeCombo.BaseUnit, sizeCombo.Ratio);
            sizeCombo.Cur = size;
        }

        void FontSizeCombo_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            SpinCombo combo = sender as SpinCombo;
            if (combo != null)
            {
                double baseUnit = combo.BaseUnit;
                int ratio = (int)combo.Ratio;
                combo.Min = UnitTypeConverter.ToLogical(MIN_TWIP_SIZE, UnitType.PT, baseUnit, ratio);
                combo.Max = UnitTypeConverter.ToLogical(MAX_TWIP_SIZE, UnitType.PT, baseUnit, ratio);
            }
        }

    }

    class UnderlineUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Widgets.Button btn = widget as Hnc.Controls.Widgets.Button;
            if (btn == null)
            {
                return;
            }

            HwordUIHelper helper = HwordFrame.GetUIHelper();

            if (helper == null)
            {
                return;
            }

            // An index of -1 means no underline. The child list is shifted by one, so -1 selects
            // entry 0 and underline index 0 selects entry 1.
            int index = helper.GetCurrentUnderlineIndex();
            bool IsSelectUnderline = index > -1;
            btn.IsChecked = IsSelectUnderline;

            // If no IDC_Underline child is found, only the button's checked state is updated.
            ISelectEditable ctrl = btn.Find("IDC_Underline", false) as ISelectEditable;

            if (ctrl != null)
            {
                ctrl.SelectedIndex = (int)(index + 1);
            }
        }

    }

}
