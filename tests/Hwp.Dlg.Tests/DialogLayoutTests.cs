/*
 * Opens dialogs by class name through HwpDlgFactory on a fresh HwpControlEngine and runs the
 * non-public LoadLayout and OnInitDialog by reflection. Views that look-ups failed to find are
 * gathered from trace output on the test's thread. Ids the pages' event managers asked for are
 * recorded during init and replayed against the dialog afterwards, so those ids are checked
 * against the layout too. Confirm builds on Open: a test edits views, OnOK is invoked, and the
 * test then checks which items the dialog wrote into its parameter set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Xunit;

namespace Hwp.Dlg.Tests
{
    /// <summary>
    /// Dialogs made by name through the host's factory, with their layouts from ux/. The control
    /// events of a page are wired to WPF elements, which do not load here, so each page's event
    /// manager works over a recorder that notes the ids it looks up and finds none; the page's
    /// controls and the dialog's own look-ups go to the dialog and its layout.
    /// </summary>
    [Collection("XDialogManager")]
    public class DialogLayoutTests
    {
        /// <summary>
        /// Receives every id a page's ControlEventManager looks up and returns null, so no event
        /// gets wired; Open later replays Ids against the real dialog.
        /// </summary>
        sealed class FindRecorder : PageDialog
        {
            public readonly List<string> Ids = new List<string>();

            public FindRecorder(Engine engine) : base(engine, null, null)
            {
            }

            public override View Find(string id, bool recursive = true)
            {
                Ids.Add(id);
                return null;
            }
        }

        /// <summary>The views the stand-in's look-ups did not find, as it traces them.</summary>
        sealed class MissedViews : TraceListener
        {
            /// <summary>
            /// Captured at construction; trace lines from any other thread are ignored so they
            /// cannot land in this dialog's list.
            /// </summary>
            readonly int m_Thread = Environment.CurrentManagedThreadId;
            public readonly List<string> Lines = new List<string>();
            public override void Write(string message) { }
            public override void WriteLine(string message)
            {
                // Only lines beginning with "Dialog: no view" count; other trace output is
                // dropped, and Write without a newline is ignored entirely.
                if (Environment.CurrentManagedThreadId == m_Thread && message.StartsWith("Dialog: no view"))
                    Lines.Add(message);
            }
        }

        /// <summary>
        /// Non-public instance members, used to reach the dialog methods and the sheet field that
        /// the tests call by name.
        /// </summary>
        static readonly BindingFlags s_Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        static void Call(ParameterSetDlg dlg, string method)
        {
            try
            {
                // The method is looked up on ParameterSetDlg, not on the runtime type, and Invoke
                // still dispatches an override virtually.
                typeof(ParameterSetDlg).GetMethod(method, s_Hidden | BindingFlags.FlattenHierarchy).Invoke(dlg, null);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so the failure shows the dialog's own exception,
                // prefixed with the dialog and method name.
                throw new Exception(dlg.GetType().Name + "." + method + ": " + e.InnerException, e.InnerException);
            }
        }

        /// <summary>
        /// Yields the page itself first, then, for a PropertySheet, each page in its private
        /// m_Pages list, going only one level down.
        /// </summary>
        static IEnumerable<DialogPage> Pages(DialogPage page)
        {
            yield return page;
            if (page is PropertySheet)
                foreach (PropertyPage sheetPage in (List<PropertyPage>)typeof(PropertySheet).GetField("m_Pages", s_Hidden).GetValue(page))
                    yield return sheetPage;
        }

        static FindRecorder Quiet(ParameterSetDlg dlg)
        {
            var pageDialog = dlg as PageDialog;
            // Dialogs that are not PageDialogs get no recorder, and Open then skips the replay.
            if (pageDialog == null)
                return null;
            var recorder = new FindRecorder(dlg.Engine);
            foreach (DialogPage page in Pages(pageDialog.Page))
            {
                // Each page's event manager looks ids up through the recorder, while its control
                // group still belongs to the real dialog, so controls bind to the layout but
                // events find nothing to wire.
                page.ControlEventManager = new ControlEventManager(recorder, page);
                // Replaced together with the manager so the group works over the new one.
                page.AbstractControlGroup = new AbstractControlGroup(pageDialog, page.ControlEventManager);
            }
            return recorder;
        }

        static ParameterSetDlg Open(string name, HncParameterSet set, List<string> missed)
        {
            // HwpDlgOfficeFramework does not load here: the framework's own stands in for it.
            var engine = new HwpControlEngine(null) { Framework = new OfficeFramework() };
            // Each Open gives the dialogs a new manager on its own engine; the manager is
            // process-wide, so the classes that create one share the XDialogManager collection.
            HwpControlEngine.CreateXDialogManager(engine);
            ParameterSetDlg dlg = new HwpDlgFactory(engine).Create(name);
            // The factory returns null for an unknown name, so a misspelt name fails here rather
            // than later.
            Assert.NotNull(dlg);
            // Set before the layout loads so OnInitDialog reads the test's values into the
            // controls.
            dlg.Set = set;
            FindRecorder recorder = Quiet(dlg);
            var listener = new MissedViews();
            // Added before LoadLayout so look-ups during layout and init are caught; removed in
            // finally so a throwing init leaves no listener behind.
            Trace.Listeners.Add(listener);
            try
            {
                // As DoModal does, up to its window.
                Call(dlg, "LoadLayout");
                Call(dlg, "OnInitDialog");
                if (recorder != null)
                    foreach (string id in recorder.Ids)
                        dlg.Find(id, true);
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            // Appended, not replaced, so one list can gather misses across several dialogs.
            missed.AddRange(listener.Lines);
            return dlg;
        }

        /// <summary>
        /// A plain cast: a missing view yields null, and a view of another type throws
        /// InvalidCastException.
        /// </summary>
        internal static T View<T>(ParameterSetDlg dlg, string id) where T : View => (T)dlg.Find(id, true);

        /// <summary>Opens the dialog on the set, lets change act on its views, then presses OK.</summary>
        internal static void Confirm(string name, HncParameterSet set, Action<ParameterSetDlg> change)
        {
            var missed = new List<string>();
            ParameterSetDlg dlg = Open(name, set, missed);
            // Every view the dialog looks up must exist before the change runs, so a layout gap
            // fails first.
            Assert.Empty(missed);
            change(dlg);
            // OnOK is the step that saves the controls into set; if DialogResult is not true, the
            // dialog's name is the failure message.
            Call(dlg, "OnOK");
            Assert.True(dlg.DialogResult, name);
        }

        [Fact]
        public void Every_dialog_the_factory_makes_here_opens_with_the_views_it_looks_up()
        {
            var missed = new List<string>();
            var failed = new List<string>();
            // Those whose init touches no WPF type. AddBibliographyDlg, AddBibliographyNameDlg, ComposeCharsDlg,
            // HyperlinkDlg, PresentRangeDlg and XmlSaveDlg name WPF types in their init, and the XControl dialogs
            // hold WPF-typed fields: they do not run here.
            foreach (string name in new[] {
                "ComposeCircleDlg", "XmlCreateDlg", "XmlOpenDlg", "DialogSettingDlg2", "DocSecurityDlg",
                "HwpDeleteTableRowColumnDlg", "HwpInsertTableRowColumnDlg", "ManageBibliographyDlg",
                "MasterPageDlg", "MasterPageTypeRandomDlg", "SentenceDecorateDlg", "SetupPaperAddDlg", "SetupPaperDlg",
                "ShapeObjectGuidelineDlg", "SplitCellDlg", "TableTemplateDlg", "TestDlg" })
            {
                try
                {
                    // Each dialog gets a set with no items, so its init has to cope with every
                    // item absent.
                    Open(name, new HncParameterSet(1), missed);
                }
                catch (Exception e)
                {
                    // Failures are collected instead of thrown, so one run reports every dialog
                    // that broke rather than only the first.
                    failed.Add(e.Message);
                }
            }
            // Both lists are joined into the assertion message, one failing dialog or missing view
            // per line.
            Assert.True(failed.Count == 0, string.Join("\n", failed));
            Assert.True(missed.Count == 0, string.Join("\n", missed));
        }

        // One dialog of each group, as the host opens it: its set in, its views changed, OK.

        [Fact]
        public void Files_xml_open_keeps_the_document_and_appends_the_stylesheet()
        {
            // GetTempFileName creates each file on disk; both are deleted at the end of the test.
            string xml = System.IO.Path.GetTempFileName(), xsl = System.IO.Path.GetTempFileName();
            var set = new HncParameterSet(1);
            set.SetString(28674, "A");
            Confirm("XmlOpenDlg", set, dlg =>
            {
                View<Edit>(dlg, "IDC_XML_OPEN_DOC_PATH").Text = xml;
                View<Check>(dlg, "IDC_CHANGE_STYLESHEET").IsChecked = true;
                View<Edit>(dlg, "IDC_XML_OPEN_STYLESHEET_PATH").Text = xsl;
            });
            Assert.Equal(xml, set.GetString(28673));
            // The stylesheet is appended after the existing value "A", separated by ';' and
            // prefixed with "StyleSheet:".
            Assert.Equal("A;StyleSheet:" + xsl, set.GetString(28674));
            System.IO.File.Delete(xml);
            System.IO.File.Delete(xsl);
        }

        [Fact]
        public void Paper_add_lists_the_names_confirmed_before_newest_first()
        {
            // Each name is confirmed on its own dialog; the later open on a new dialog still lists
            // both, so the names outlive the dialog that took them.
            foreach (string name in new[] { "Wide", "Tall" })
                Confirm("SetupPaperAddDlg", new HncParameterSet(1), dlg => View<Combo>(dlg, "IDC_COMBO_PAPER_NAME").Text = name);

            var combo = View<Combo>(Open("SetupPaperAddDlg", new HncParameterSet(1), new List<string>()), "IDC_COMBO_PAPER_NAME");
            // Newest first: Tall, confirmed second, heads the list.
            Assert.Equal("Tall", ComboHelper.GetItemText(combo, 0));
            Assert.Equal("Wide", ComboHelper.GetItemText(combo, 1));
        }

        [Fact]
        public void Security_level_is_saved_as_the_checked_choice()
        {
            var set = new HncParameterSet(1);
            // Level 0 loads as the low radio checked.
            set.SetInt(0x7001, HncParameterSet.Vt_I4, 0);
            Confirm("DocSecurityDlg", set, dlg =>
            {
                Assert.True(View<Radio>(dlg, "IDC_RADIO_LEVEL_LOW").IsChecked);
                View<Radio>(dlg, "IDC_RADIO_LEVEL_LOW").IsChecked = false;
                View<Radio>(dlg, "IDC_RADIO_LEVEL_HIGH").IsChecked = true;
            });
            // Choosing the high radio saves 2 into the same item.
            Assert.Equal(2, set.GetInt(0x7001));
        }

        [Fact]
        public void Format_enclosed_characters_keep_the_shape_and_save_the_inside_flag()
        {
            var set = new HncParameterSet(1);
            // The shape arrives as SQUARE and must come back unchanged after OK; the flag starts
            // at 0.
            set.SetInt((int)CharCompose.IDC_DATA, 5, (int)EnclosedCharType.SQUARE);
            set.SetUInt((int)CharCompose.IDC_FLAG, 6, 0);
            Confirm("ComposeCircleDlg", set, dlg =>
            {
                Assert.True(View<Button>(dlg, "IDC_COMP_SQUARE").IsChecked);
                View<Check>(dlg, "IDC_EncloseInsideShape").IsChecked = true;
            });
            Assert.Equal((int)EnclosedCharType.SQUARE, set.GetInt((int)CharCompose.IDC_DATA));
            // Checking the inside box turns the flag into 1, read back as an int although it was
            // stored with SetUInt.
            Assert.Equal(1, set.GetInt((int)CharCompose.IDC_FLAG));
        }

        [Fact]
        public void Page_setup_sheet_saves_the_paper_page_into_its_page_definition()
        {
            var set = new HncParameterSet(512);
            var pageDef = new HncParameterSet(513);
            // Eleven items from 16386 upward, set on the nested set that goes in under item 24576.
            int[] values = { 59528, 84188, 0, 8504, 8504, 5668, 4252, 4252, 4252, 0, 0 };
            for (int i = 0; i < values.Length; ++i)
                pageDef.SetInt(16386 + i, 5, values[i]);
            set.SetItemSet(24576, pageDef);
            Confirm("SetupPaperDlg", set, dlg =>
            {
                // Ids on a sheet page carry that page's class name as a prefix.
                View<Radio>(dlg, "PaperLayoutDlg::IDC_RADIO_PORTRAIT").SelectedIndex = 1;
                View<Spin>(dlg, "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_LEFT").Cur = 5000;
            });
            // Item 24576 is read again so the asserts see whatever set the dialog left there.
            pageDef = set.GetItemSet(24576);
            // The chosen index lands in 16388 and the left margin in 16389, while 16386 keeps its
            // loaded value.
            Assert.Equal(1, pageDef.GetInt(16388));
            Assert.Equal(5000, pageDef.GetInt(16389));
            Assert.Equal(59528, pageDef.GetInt(16386));
        }

        [Fact]
        public void Table_insert_row_column_saves_the_direction_and_count()
        {
            var set = new HncParameterSet(1);
            // Item 16384 at 2 loads as the top radio; choosing bottom saves 3, and the spin's 2
            // replaces the count of 5 in 16385.
            set.SetInt(16384, 5, 2);
            set.SetInt(16385, 5, 5);
            Confirm("HwpInsertTableRowColumnDlg", set, dlg =>
            {
                Assert.True(View<Radio>(dlg, "IDC_RADIO_TOP").IsChecked);
                View<Radio>(dlg, "IDC_RADIO_TOP").IsChecked = false;
                View<Radio>(dlg, "IDC_RADIO_BOTTOM").IsChecked = true;
                View<Spin>(dlg, "IDC_SPIN_COUNT").Cur = 2;
            });
            Assert.Equal(3, set.GetInt(16384));
            Assert.Equal(2, set.GetInt(16385));
        }

        [Fact]
        public void Objects_shape_guideline_saves_its_checks_and_choices()
        {
            var set = new HncParameterSet(1);
            set.SetInt((int)ParameterSetID.PID_ENABLE_PLACEMENT, 5, 1);
            set.SetInt((int)ParameterSetID.PID_PLACEMENT_LINE_TYPE, 5, 1);
            Confirm("ShapeObjectGuidelineDlg", set, dlg =>
            {
                Assert.True(View<Check>(dlg, "IDC_CHECK_MAGNET").IsChecked);
                View<Check>(dlg, "IDC_CHECK_MAGNET").IsChecked = false;
                View<Check>(dlg, "IDC_CHECK_SHOW").IsChecked = true;
                // Index 0 on this radio group saves 0 into the line type item, which started at 1.
                View<Radio>(dlg, "IDC_RADIO_SELECT").SelectedIndex = 0;
            });
            Assert.Equal(0, set.GetInt((int)ParameterSetID.PID_ENABLE_PLACEMENT));
            Assert.Equal(1, set.GetInt((int)ParameterSetID.PID_SHOW_PLACEMENT));
            Assert.Equal(0, set.GetInt((int)ParameterSetID.PID_PLACEMENT_LINE_TYPE));
        }

        [Fact]
        public void Xml_template_writes_title_schema_template_and_document()
        {
            string schema = System.IO.Path.GetTempFileName();
            // Only a path is built here; no file is created for it, unlike the schema.
            string template = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "template.xml");
            var set = new HncParameterSet(1);
            Confirm("XmlCreateDlg", set, dlg =>
            {
                View<Edit>(dlg, "IDC_XML_DOCUMENT_TITLE").Text = "Report";
                View<Edit>(dlg, "IDC_XML_SCHEMA_LOAD_PATH").Text = schema;
                View<Edit>(dlg, "IDC_XML_TEMPLATE_SAVE_PATH").Text = template;
                View<Edit>(dlg, "IDC_XML_TEMPLATE_HWP_PATH").Text = "report.hwp";
            });
            // The four edits map in order to items 28673 through 28676.
            Assert.Equal("Report", set.GetString(28673));
            Assert.Equal(schema, set.GetString(28674));
            Assert.Equal(template, set.GetString(28675));
            Assert.Equal("report.hwp", set.GetString(28676));
            System.IO.File.Delete(schema);
        }
    }
}
