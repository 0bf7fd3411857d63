/*
 * Opens real dialogs by name through DlgFactory, sets their parameter set, and drives the steps
 * the framework would. OnInitDialog and OnOK go through Call, which searches up the class chain
 * for a non-public parameterless method, and view events go through RaiseCommanding, which invokes
 * the Commanding backing field. StartEngine runs before the dialogs are created, and it changes
 * the shared HwordApp state; the collection attribute keeps these tests from running at the same
 * time as others in that collection. Each test writes values into views as a user would, confirms,
 * and then reads the same HncParameterSet to see what OK wrote.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Dlg;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The dialogs open with the views of their layouts (res/ux, copied beside the program): made by
    /// name through DlgFactory with the program's control engine, as the dialog actors make them, then
    /// initialized, filled from a parameter set, changed as a user would and confirmed. Steps the
    /// framework drives (init, OK, a view's Commanding) are run through reflection.
    /// </summary>
    [Collection("Hword engine state")]
    public class DialogLayoutTests
    {
        // Collects what the dialog traces for an id that its layout does not hold.
        private sealed class MissingViews : TraceListener
        {
            /// <summary>
            /// Each WriteLine call is kept as one entry; Write calls are ignored, so only whole
            /// trace lines count.
            /// </summary>
            public readonly List<string> Lines = new List<string>();
            public override void Write(string message) { }
            public override void WriteLine(string message) { Lines.Add(message); }
        }

        /// <summary>
        /// GetMethod with NonPublic does not return private methods declared on a base class, so
        /// each type up the chain is asked separately with DeclaredOnly, most derived first, and a
        /// method declared in the dialog wins over one in its base. Only parameterless methods
        /// match.
        /// </summary>
        private static object Call(object target, string method)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (info != null)
                    return info.Invoke(target, null);
            }
            // Reached when no class in the chain declares the method, so a renamed hook fails the
            // test instead of being skipped.
            throw new MissingMethodException(target.GetType().Name, method);
        }

        /// <summary>
        /// An event cannot be raised from outside its class, so the delegate in its backing field
        /// is read and invoked with the view as sender; with no subscriber, the field is null and
        /// nothing runs.
        /// </summary>
        private static void RaiseCommanding(Hnc.Controls.Views.View view)
        {
            FieldInfo field = typeof(Hnc.Controls.Views.View).GetField("Commanding", BindingFlags.Instance | BindingFlags.NonPublic);
            ((EventHandler)field.GetValue(view))?.Invoke(view, EventArgs.Empty);
        }

        // The engine state InitApp leaves that the dialogs read: the recent manager and the engine site.
        private static void StartEngine()
        {
            // Both values are replaced on every call, so each test starts from a new recent
            // manager.
            HwordApp.ControlEngine.RecentManager = new HwordRecentManager();
            // Set through reflection on HwordApp.Instance, with a new engine-site proxy each time.
            typeof(HwordApp).GetProperty("EngineSiteProxy").SetValue(HwordApp.Instance, new HwordAppModule.CHwordEngineSiteProxy());
        }

        private static T Open<T>(HncParameterSet set) where T : ParameterSetDlg
        {
            // StartEngine runs first, so that init can read the engine state.
            StartEngine();
            T dlg = (T)new DlgFactory(HwordApp.ControlEngine).Create(typeof(T).Name);
            // The set goes in before OnInitDialog, since init fills the views from it; the test
            // later reads this same set object after OK.
            dlg.Set = set;
            Call(dlg, "OnInitDialog");
            return dlg;
        }

        private static T Get<T>(ParameterSetDlg dlg, string id) where T : Hnc.Controls.Views.View
        {
            // Looks the id up with true as the second Find argument; a miss, or a view of another
            // type, gives null and fails with the id as the message.
            T view = dlg.Find(id, true) as T;
            Assert.True(view != null, id);
            return view;
        }

        private static void Confirm(ParameterSetDlg dlg)
        {
            Call(dlg, "OnOK");
            // OnOK must leave DialogResult true, so a dialog that refuses to close fails here,
            // before its set is checked.
            Assert.True(dlg.DialogResult);
        }

        [Fact]
        public void EachDialogFindsEveryViewItLooksUpWhileItOpens()
        {
            // The dialogs that DlgFactory makes and initializes under Mono. The others name WPF types
            // in their fields or init (BookmarkDlg, CircleCharsDlg, ParaDlg, the preview dialogs, FontDlg
            // whose init reaches HwordFrame for the theme and FontDlgPreview with its Pen field, ...),
            // reach HwordFrameManager (SetupPaperDlg, SortTextDlg, the mail merge result dialogs, ...),
            // need what their actor hands them first (InsertCaptionDlg's delegates, StylePropertiesDlg's
            // style set, LabelOptionDlg's framework, MultiLevelListDlg's string manager), or take more
            // than the engine in their constructor (ConfirmWPasswordDlg, FFDataHelpTextDlg).
            string[] names =
            {
                "AddCellDlg", "AddressBlockDlg", "ApplyDocumentProtectionDlg", "ContentControlPropertiesDlg",
                "DisplayNotesDlg", "DropCapOptionDlg", "EnvelopeAndLabelDlg", "EnvelopeOptionDlg", "EnvelopeSizeDlg",
                "FFDataTextInputDlg", "FontListSetupDlg", "FormatMultistageAllOptionDlg", "GreetingLineDlg",
                "HtmlPlusExportTypeDlg", "InsertFileDlg", "InsertTableDlg", "JapaneseClosingGreetingsDlg",
                "JapaneseGreetingsDlg", "JapaneseOpeningGreetingsDlg", "LineNumberOptionDlg", "MacroProtectionSettingDlg",
                "MakeTOCDlg", "NumberingSetValueDlg", "PictureCompressDlg", "RelieveDocumentProtectionDlg", "RemovePageDlg",
                "SaveOptionDlg", "SavePDFSettingDlg", "ShowLanguageDlg", "SortRecordsDlg", "SplitCellDlg", "StyleRenameDlg",
                "TableObjectPropertyDlg", "TextDirectionDlg", "TrackingChangesOptionDlg", "UpdateTOCDlg", "WSFindOptionDlg",
                "WSStyleOptionDlg", "WaterMarkDlg", "WebVideoDlg",
            };
            // The engine state is installed once for the loop, and the listener is added before
            // any dialog opens, so every missing-id trace is caught.
            StartEngine();
            MissingViews missing = new MissingViews();
            Trace.Listeners.Add(missing);
            try
            {
                foreach (string name in names)
                {
                    // A new factory for each dialog, on the shared ControlEngine; a null result
                    // fails with the dialog's name.
                    ParameterSetDlg dlg = new DlgFactory(HwordApp.ControlEngine).Create(name);
                    Assert.True(dlg != null, name);
                    // An empty set, so init runs against default values only.
                    dlg.Set = new HncParameterSet();
                    Call(dlg, "OnInitDialog");
                }
            }
            finally
            {
                // Removed in finally, so the listener stops collecting even when a dialog throws.
                Trace.Listeners.Remove(missing);
            }
            // Any traced line means some dialog looked up an id that its layout lacks; the lines
            // themselves show when this fails.
            Assert.Empty(missing.Lines);
        }

        [Fact]
        public void FormatDropCapTakesThePlacementFromTheSetAndWritesTheClickedOne()
        {
            HncParameterSet set = new HncParameterSet();
            // Item 0 set to 1 stands for the None placement, so None starts checked and the
            // options group starts disabled.
            set.SetInt(0, 2, 1);
            DropCapOptionDlg dlg = Open<DropCapOptionDlg>(set);
            Button none = Get<Button>(dlg, "IDC_BUTTON_None"), body = Get<Button>(dlg, "IDC_BUTTON_Body");
            Assert.True(none.IsChecked);
            Assert.False(Get<GroupBox>(dlg, "IDC_GroupBox_Options").IsEnabled);

            // Checking Body changes nothing else in the dialog until its Commanding event runs the
            // handler.
            body.IsChecked = true;
            RaiseCommanding(body);
            Confirm(dlg);

            // The three placement items are written as flags with only the chosen one at 1, so
            // Body gives 0, 1, 0; the options group is enabled once Body is chosen.
            Assert.Equal(new[] { 0, 1, 0 }, new[] { set.GetInt(0), set.GetInt(1), set.GetInt(2) });
            Assert.True(Get<GroupBox>(dlg, "IDC_GroupBox_Options").IsEnabled);
        }

        [Fact]
        public void InsertTextFormFieldWritesItsViewsBack()
        {
            HncParameterSet set = new HncParameterSet();
            // Item 0x213 holds the default text and 0x214 the maximum length, which init shows in
            // the edit and the spin.
            set.SetString(0x213, "abc");
            set.SetInt(0x214, 5, 10);
            FFDataTextInputDlg dlg = Open<FFDataTextInputDlg>(set);
            Edit defaultValue = Get<Edit>(dlg, "IDC_DefaultValue");
            Spin maxLength = Get<Spin>(dlg, "IDC_MaxLength");
            Assert.Equal("abc", defaultValue.Text);
            Assert.Equal(10, maxLength.Value);

            defaultValue.Text = "hello";
            maxLength.Value = 20;
            Get<Edit>(dlg, "IDC_BookmarkName").Text = "Text1";
            Get<Check>(dlg, "IDC_EnabledTextInput").IsChecked = true;
            Get<Check>(dlg, "IDC_CalcOnExit").IsChecked = false;
            Confirm(dlg);

            // Each view maps to its item: bookmark name to 0x200, the enabled check to 0x203 as 1,
            // and calc-on-exit to 0x204 as 0; item 0x212 is not written.
            Assert.Equal("hello", set.GetString(0x213));
            Assert.Equal(20, set.GetInt(0x214));
            Assert.Equal("Text1", set.GetString(0x200));
            Assert.Equal(1, set.GetUInt(0x203));
            Assert.Equal(0, set.GetUInt(0x204));
            Assert.False(set.ItemExist(0x212));
        }

        [Fact]
        public void InsertTextFormFieldSetToUnlimitedDropsTheStoredLimit()
        {
            HncParameterSet set = new HncParameterSet();
            set.SetString(0x213, "abc");
            set.SetInt(0x214, 5, 10);
            FFDataTextInputDlg dlg = Open<FFDataTextInputDlg>(set);

            // A maximum length of 0 replaces the stored 10 with 0.
            Get<Spin>(dlg, "IDC_MaxLength").Value = 0;
            Confirm(dlg);

            Assert.Equal(0, set.GetInt(0x214));
        }

        [Fact]
        public void InsertFileTakesATypedPathAndEnablesOkForAnExistingFile()
        {
            HncParameterSet set = new HncParameterSet();
            // An empty set means no path yet, so OK starts disabled.
            InsertFileDlg dlg = Open<InsertFileDlg>(set);
            Edit path = Get<Edit>(dlg, "IDC_EDIT_Object_FilePath");
            DialogButton ok = Get<DialogButton>(dlg, "IDC_Ok");
            Assert.False(ok.IsEnabled);

            // The test assembly's own file serves as a path that exists.
            string file = typeof(DialogLayoutTests).Assembly.Location;
            path.Text = file;
            // The typed path is read only when Commanding runs: it is then written to item 0, and
            // OK is enabled because the file exists.
            RaiseCommanding(path);
            Assert.True(ok.IsEnabled);
            Assert.Equal(file, set.GetString(0));

            // Appending a suffix gives a path with no file, which disables OK again.
            path.Text = file + ".missing";
            RaiseCommanding(path);
            Assert.False(ok.IsEnabled);
        }

        [Fact]
        public void TableInsertWritesTheAutomaticWidthMarkWhenAutoIsChecked()
        {
            HncParameterSet set = new HncParameterSet();
            // AutoFit 0 and a width of 30 leave the auto check clear and the width spin enabled.
            set.SetInt((int)InsertTableDlg.ItemId.IDC_AutoFit, 5, 0);
            set.SetInt((int)InsertTableDlg.ItemId.IDC_AutoFitWidth, 5, 30);
            InsertTableDlg dlg = Open<InsertTableDlg>(set);
            Check auto = Get<Check>(dlg, "IDC_AutoFitAuto");
            Spin width = Get<Spin>(dlg, "IDC_TableAutoWidth");
            Assert.False(auto.IsChecked);
            Assert.True(width.IsEnabled);

            auto.IsChecked = true;
            // The handler disables the width spin once auto is checked.
            RaiseCommanding(auto);
            Assert.False(width.IsEnabled);
            Confirm(dlg);

            // OK writes -1 as the width instead of the spin's value.
            Assert.Equal(-1, set.GetUInt((int)InsertTableDlg.ItemId.IDC_AutoFitWidth));
        }

        [Fact]
        public void MailMergeAddressBlockWritesTheChosenRegionType()
        {
            HncParameterSet set = new HncParameterSet();
            // With region type 0, the postal address check starts on and both country radios start
            // enabled.
            set.SetUInt((int)AddressBlockDlg.ItemId.ID_RegionType, 9, 0);
            AddressBlockDlg dlg = Open<AddressBlockDlg>(set);
            Radio never = Get<Radio>(dlg, "IDC_RADIO_NeverIncludeCountry"), always = Get<Radio>(dlg, "IDC_RADIO_AlwaysIncludeCountry");
            Assert.True(Get<Check>(dlg, "IDC_CHECK_InsertPostalAddress").IsChecked);
            Assert.True(never.IsEnabled && always.IsEnabled);

            // The radios are switched directly, with no Commanding, so OnOK must read their state
            // itself.
            never.IsChecked = false;
            always.IsChecked = true;
            Confirm(dlg);

            // Choosing the always radio writes the AlwaysInclude value into the region type item.
            Assert.Equal((int)AddressBlockDlg.RegionType.AlwaysInclude, set.GetUInt((int)AddressBlockDlg.ItemId.ID_RegionType));
        }

        [Fact]
        public void ReviewTrackingColorTurnedOffWritesNoColor()
        {
            // A user colour (2 and up) would reach WPF's Color, which does not load here: the set starts on the system colour.
            HncParameterSet set = new HncParameterSet();
            // Combo index 0 and a colour value are stored; the colour button is disabled while
            // index 0 is shown.
            set.SetInt((int)TrackingChangesOptionDlg.ItemId.IDC_COMBO_InsertionColorList, 6, 0);
            set.SetInt((int)TrackingChangesOptionDlg.ItemId.IDC_BUTTON_InsertionColor, 8, 0x00112233);
            TrackingChangesOptionDlg dlg = Open<TrackingChangesOptionDlg>(set);
            Combo colors = Get<Combo>(dlg, "IDC_COMBO_InsertionColorList");
            ColorButton button = Get<ColorButton>(dlg, "IDC_BUTTON_InsertionColor");
            Assert.Equal(0, colors.SelectedIndex);
            Assert.False(button.IsEnabled);

            // Index 1 is chosen and its handler run; the button stays disabled.
            colors.SelectedIndex = 1;
            RaiseCommanding(colors);
            Confirm(dlg);

            // OK writes index 1 and replaces the stored colour 0x00112233 with the value asserted.
            Assert.Equal(1, set.GetInt((int)TrackingChangesOptionDlg.ItemId.IDC_COMBO_InsertionColorList));
            Assert.Equal(unchecked((int)0xFF000000u), set.GetInt((int)TrackingChangesOptionDlg.ItemId.IDC_BUTTON_InsertionColor));
            Assert.False(button.IsEnabled);
        }

        [Fact]
        public void PageTextWatermarkWritesWhatWasTyped()
        {
            HncParameterSet set = new HncParameterSet();
            // Radio value 2 enables the phrase combo and disables the picture path edit, as the
            // next two assertions show.
            set.SetInt((int)WaterMarkDlg.ItemId.IDC_RADIO_NoWaterMark, 4, 2);
            WaterMarkDlg dlg = Open<WaterMarkDlg>(set);
            Assert.True(Get<Combo>(dlg, "IDC_COMBO_InputText").IsEnabled);
            Assert.False(Get<Edit>(dlg, "IDC_EDIT_WaterMarkPath").IsEnabled);

            // Combo texts are typed as a user would; "150%" must be stored as 150 and "48" as 48.
            Get<Combo>(dlg, "IDC_COMBO_Ratio").Text = "150%";
            Get<Combo>(dlg, "IDC_COMBO_InputText").Text = "DRAFT";
            Get<Combo>(dlg, "IDC_COMBO_FontName").Text = "Arial";
            Get<Combo>(dlg, "IDC_COMBO_Size").Text = "48";
            Get<Check>(dlg, "IDC_CHECK_TextColor").IsChecked = true;
            Get<Combo>(dlg, "IDC_COMBO_Language").SelectedIndex = 0;
            Confirm(dlg);

            Assert.Equal(150, set.GetInt((int)WaterMarkDlg.ItemId.IDC_COMBO_Ratio));
            Assert.Equal("DRAFT", set.GetString((int)WaterMarkDlg.ItemId.IDC_COMBO_InputText));
            Assert.Equal("Arial", set.GetString((int)WaterMarkDlg.ItemId.IDC_COMBO_FontName));
            Assert.Equal(48, set.GetInt((int)WaterMarkDlg.ItemId.IDC_COMBO_Size));
            // The checked text-colour box is stored as 1.
            Assert.Equal(1, set.GetInt((int)WaterMarkDlg.ItemId.IDC_CHECK_TextColor));
            Assert.Equal(0, set.GetInt((int)WaterMarkDlg.ItemId.IDC_COMBO_Language));
        }

        [Fact]
        public void PageWatermarkLanguageFillsItsPhrasesAndOkWritesTheChosenOne()
        {
            HncParameterSet set = new HncParameterSet();
            // Ratio 50 is in the set and the ratio combo is left untouched, so OK must write 50
            // back.
            set.SetInt((int)WaterMarkDlg.ItemId.IDC_RADIO_NoWaterMark, 4, 2);
            set.SetInt((int)WaterMarkDlg.ItemId.IDC_COMBO_Ratio, 4, 50);
            StartEngine();
            // This factory gets a new Engine rather than HwordApp.ControlEngine.
            WaterMarkDlg dlg = (WaterMarkDlg)new DlgFactory(new Engine()).Create("WaterMarkDlg");
            dlg.Set = set;
            Call(dlg, "OnInitDialog");
            Combo language = Get<Combo>(dlg, "IDC_COMBO_Language"), phrases = Get<Combo>(dlg, "IDC_COMBO_InputText");
            // The language combo starts with 16 entries, and the phrase combo has none until a
            // language is chosen.
            Assert.Equal(16, language.ItemsCount);
            Assert.Equal(0, phrases.ItemsCount);

            // The user picks German: the combo selects it and shows its name; then a phrase.
            language.SelectedIndex = language.GetItemIndex("IDS_TRANSLATE_LANG_DE");
            // Both the selection and the shown text are set, as a user's pick leaves the combo,
            // before the handler runs.
            language.Text = "IDS_TRANSLATE_LANG_DE";
            RaiseCommanding(language);
            // German fills the phrase combo with 10 entries; the fifth one is then picked.
            Assert.Equal(10, phrases.ItemsCount);
            phrases.SelectedIndex = 4;
            phrases.Text = phrases.GetItemAt(4).Caption;
            Confirm(dlg);

            // The chosen phrase is written as text, the language as index 1, and the untouched
            // ratio stays at 50.
            Assert.Equal("ENTWURF", set.GetString((int)WaterMarkDlg.ItemId.IDC_COMBO_InputText));
            Assert.Equal(1, set.GetInt((int)WaterMarkDlg.ItemId.IDC_COMBO_Language));
            Assert.Equal(50, set.GetInt((int)WaterMarkDlg.ItemId.IDC_COMBO_Ratio));
        }

        // Opens the font-list setup dialog, as the options dialog does, with its second category (a built-in one) selected.
        private static ParameterSetDlg OpenFontListOnSecondCategory()
        {
            // Each call makes a new dialog with an empty set, so what the category list shows
            // after reopening comes from state kept outside the dialog.
            ParameterSetDlg dlg = new DlgFactory(HwordApp.ControlEngine).Create("FontListSetupDlg");
            dlg.Set = new HncParameterSet();
            Call(dlg, "OnInitDialog");
            // Index 1 is selected and its handler run, so the font list shows that category.
            List categories = Get<List>(dlg, "IDC_CurCategoryList");
            categories.SelectedIndex = 1;
            RaiseCommanding(categories);
            return dlg;
        }

        private static string[] CategoryFonts(ParameterSetDlg dlg)
        {
            // Captions of the fonts in the category list, in display order.
            return Get<List>(dlg, "IDC_CurFontList").ItemsSource.Select(font => font.Caption).ToArray();
        }

        [Fact]
        public void ToolFontListSetupKeepsACopiedFontInItsCategoryUntilTheDefaultFontListIsRestored()
        {
            StartEngine();
            ParameterSetDlg dlg = OpenFontListOnSecondCategory();
            // The category's fonts before the copy, kept to compare with after the default list is
            // restored.
            string[] before = CategoryFonts(dlg);
            List sourceFonts = Get<List>(dlg, "IDC_OrgFontList");
            // Picks the first source font not already in the category, so the copy adds something
            // new.
            sourceFonts.SelectedIndex = sourceFonts.ItemsSource.Select(font => font.Caption).ToList().FindIndex(font => !before.Contains(font));
            // SelectedItems is set as well as SelectedIndex, and the handler is run, before the
            // copy button is checked.
            sourceFonts.SelectedItems = new List<Data> { sourceFonts.SelectedItem };
            string copied = sourceFonts.SelectedItem.Caption;
            RaiseCommanding(sourceFonts);
            Button copy = Get<Button>(dlg, "IDC_Copy");
            // The copy button is enabled once a source font is selected.
            Assert.True(copy.IsEnabled);
            RaiseCommanding(copy);
            Confirm(dlg);

            // A newly opened dialog still lists the copied font, so OK stored it outside the
            // dialog.
            Assert.Contains(copied, CategoryFonts(OpenFontListOnSecondCategory()));

            // ConfigDlg's init reaches HwordFrame, which cannot load under Mono: its handler is run as
            // its button's Commanding would.
            ParameterSetDlg config = new DlgFactory(HwordApp.ControlEngine).Create("ConfigDlg");
            // Invokes the handler with a null sender, as its button's event would call it.
            config.GetType().GetMethod("DefaultFontList_Commanding", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { null, EventArgs.Empty });
            // After the restore, the category holds exactly the fonts it had before the copy, in
            // the same order.
            Assert.Equal(before, CategoryFonts(OpenFontListOnSecondCategory()));
        }

        [Fact]
        public void ToolMacroProtectionShowsTheStoredLevelAndReportsTheChosenOne()
        {
            HncParameterSet set = new HncParameterSet();
            // Stored level 3 shows as radio index 0.
            set.SetUInt(0, 9, 3);
            MacroProtectionSettingDlg dlg = Open<MacroProtectionSettingDlg>(set);
            Radio level = Get<Radio>(dlg, "IDC_Macro_Protection");
            Assert.Equal(0, level.SelectedIndex);
            int reported = -1;
            // The SecurityLevel event reports the chosen value; -1 shows that it never fired.
            dlg.SecurityLevel += value => reported = value;

            level.SelectedIndex = 1;
            RaiseCommanding(level);
            Confirm(dlg);

            // Choosing index 1 and confirming reports 0.
            Assert.Equal(0, reported);
        }
    }
}
