/*
 * Checks the private rules of dialogs whose handlers cannot be attached here. Each test builds a
 * dialog over the shared engine, puts bare controls into its private fields with SetField, and
 * invokes its private methods by name with Call. Results are read back from the returned value,
 * the controls or the dialog's parameter set. Tests share nothing but the static engine, since
 * each one creates its own dialog.
 */
using System;
using System.IO;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Xunit;

namespace Hwp.Dlg.Tests
{
    /// <summary>
    /// Rules of the dialogs that hold their own logic. Their controls come from the layout and
    /// their handlers are attached in OnInitDialog, which names WPF event types and so cannot run
    /// here: the tests give the dialog its controls and call the rule directly.
    /// </summary>
    public class ManagedDialogTests
    {
        /// <summary>
        /// One engine with the office framework set, shared by every dialog built in this class.
        /// </summary>
        static readonly Engine engine = new Engine { Framework = new Hnc.Office.Dlg.OfficeFramework() };

        /// <summary>
        /// Looks the field up on the runtime type only. Private fields declared on a base class are
        /// not returned, so a wrong or inherited name gives null and the SetValue call throws
        /// NullReferenceException.
        /// </summary>
        static void SetField(object target, string name, object value) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);

        /// <summary>
        /// Takes the first non-public instance method declared on the runtime type itself whose
        /// name and parameter count match. Overloads with the same count are not told apart, and
        /// inherited methods are not searched.
        /// </summary>
        static object Call(object target, string name, params object[] args)
        {
            foreach (var method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (method.Name == name && method.GetParameters().Length == args.Length)
                    return method.Invoke(target, args);
            // A renamed or missing private method fails the test with its name, not with a null
            // reference.
            throw new MissingMethodException(name);
        }

        [Fact]
        public void Hyperlink_accepts_relative_paths_and_rooted_paths_that_name_a_file()
        {
            var dlg = new HyperlinkDlg(engine);

            // An empty path is refused, while a bare relative file name is accepted.
            Assert.False((bool)Call(dlg, "IsValidPath", ""));
            Assert.True((bool)Call(dlg, "IsValidPath", "doc.hwp"));
            Assert.True((bool)Call(dlg, "IsValidPath", Path.Combine(Path.GetTempPath(), "doc.hwp")));
            // A rooted path that is only a drive or root, with no file name after it, is refused.
            Assert.False((bool)Call(dlg, "IsValidPath", Path.GetPathRoot(Path.GetTempPath())));
            // Two empty paths give false rather than a resolved path.
            Assert.False((bool)Call(dlg, "GetRelativeAbsolutePath", "", ""));
        }

        [Fact]
        public void Hyperlink_tells_web_and_ftp_addresses_apart()
        {
            var dlg = new HyperlinkDlg(engine);

            // The scheme is found anywhere in the text, and mms counts as a web address while ftp
            // does not.
            Assert.True((bool)Call(dlg, "IsHttpUrl", "see https://example.org"));
            Assert.True((bool)Call(dlg, "IsHttpUrl", "mms://stream"));
            Assert.False((bool)Call(dlg, "IsHttpUrl", "ftp://files"));
            Assert.True((bool)Call(dlg, "IsFtpUrl", "ftp://files"));
            // A help-file reference with the "::/" separator is accepted by HtmpHelpUrl.
            Assert.True((bool)Call(dlg, "HtmpHelpUrl", "help.chm::/topic.htm"));
        }

        [Fact]
        public void Bibliography_suggests_a_free_tag_from_the_source_type()
        {
            var dlg = new AddBibliographyDlg(engine);
            var tag = new Edit(engine);
            var ok = new DialogButton(engine);
            // The combo's text "Book" is the prefix that the suggested tag must start with.
            SetField(dlg, "bibType", new Combo(engine) { Text = "Book" });
            SetField(dlg, "Tag", tag);
            SetField(dlg, "okBtn", ok);
            // The loop takes 34 tags: i of 1 to 9 adds 48 and gives '1' to '9', and i of 10 to 34
            // adds 87 and gives 'a' to 'y'. So Book1 through Booky are all taken.
            var taken = new string[34];
            for (int i = 1; i < 35; i++)
                taken[i - 1] = "Book" + (char)(i < 10 ? i + 48 : i + 87);
            dlg.SetPreTagName(taken);

            Call(dlg, "RecommendTagName");

            Assert.StartsWith("Book", tag.Text);
            Assert.DoesNotContain(tag.Text, taken);
            // Longer than "Book" plus one character, so the suggestion is expected to go past a
            // single-character suffix.
            Assert.True(tag.Text.Length > "Book".Length + 1);
            // A tag is written into the box, and the OK button ends up enabled.
            Assert.True(ok.IsEnabled);
        }

        /// <summary>
        /// Builds only the two items the import compares: 16389 holds the guid and 16393 holds the
        /// tag.
        /// </summary>
        static HncParameterSet Bibliography(string guid, string tag)
        {
            var set = new HncParameterSet(0);
            set.SetString(16389, guid);
            set.SetString(16393, tag);
            return set;
        }

        [Fact]
        public void Bibliography_import_skips_a_known_source_and_renames_a_clashing_tag()
        {
            var dlg = new ManageBibliographyDlg(engine) { Set = new HncParameterSet(0) };
            var local = new HncParameterArray(0);
            local.SetItemSet(0, Bibliography("{A}", "Kim"));
            dlg.Set.SetItemArray(16384, local);

            // Same guid as the stored source, so it is treated as known and skipped (false), even
            // though its tag differs.
            Assert.False((bool)Call(dlg, "SearchUniqueItem", Bibliography("{A}", "Other"), 1));

            var clash = Bibliography("{B}", "Kim");
            // A new guid with a tag already in use is accepted, and its 16393 tag is rewritten in
            // place to a different one that still starts with "Kim".
            Assert.True((bool)Call(dlg, "SearchUniqueItem", clash, 1));
            Assert.StartsWith("Kim", clash.GetString(16393));
            Assert.NotEqual("Kim", clash.GetString(16393));
        }

        [Fact]
        public void Bibliography_rows_lead_with_the_field_they_are_sorted_by()
        {
            var dlg = new ManageBibliographyDlg(engine);
            var sort = new Combo(engine);
            dlg.Sort = sort;
            string tag = (char)1 + "Kim" + (char)2;

            sort.SelectedIndex = 2;
            // Sort index 2 puts the year first, and index 1 puts the author first. The tag,
            // wrapped in characters 1 and 2, always ends the row.
            Assert.Equal("2020, Title, Author, " + tag, Call(dlg, "complexItem", "Title", "2020", "Author", "Kim"));
            sort.SelectedIndex = 1;
            Assert.Equal("Author, 2020, Title, " + tag, Call(dlg, "complexItem", "Title", "2020", "Author", "Kim"));
            sort.SelectedIndex = 0;
            // Index 0 leads with the title, even when the year is empty and the author is null.
            Assert.StartsWith("Title", (string)Call(dlg, "complexItem", "Title", "", null, "Kim"));
        }

        [Fact]
        public void Xml_save_refuses_a_path_without_an_existing_folder()
        {
            var dlg = new Dialogs.XmlSaveDlg(engine) { Set = new HncParameterSet(0) };
            // "bare.xml" has no folder part, so closing is cancelled.
            var xml = new Edit(engine) { Text = "bare.xml" };
            SetField(dlg, "xmlFileName", xml);
            SetField(dlg, "xslFileName", new Edit(engine) { Text = "" });
            SetField(dlg, "styleFile", new Check(engine) { IsChecked = false });
            // Ending the dialog raises Closing; a cancelled close leaves it open (no result).
            dlg.EndDialog(true);
            Assert.Null(dlg.DialogResult);

            // Without the box ticked no stylesheet path is needed.
            xml.Text = Path.Combine(Path.GetTempPath(), "doc.xml");
            dlg.EndDialog(true);
            Assert.True(dlg.DialogResult);
            // The accepted path is written to item 28673 of the set.
            Assert.Equal(xml.Text, dlg.Set.GetString(28673));
        }

        [Fact]
        public void Xml_save_keeps_the_paths_and_appends_each_stylesheet()
        {
            var dlg = new Dialogs.XmlSaveDlg(engine) { Set = new HncParameterSet(0) };
            string xml = Path.Combine(Path.GetTempPath(), "doc.xml");
            string xsl = Path.Combine(Path.GetTempPath(), "style.xsl");
            SetField(dlg, "xmlFileName", new Edit(engine) { Text = xml });
            SetField(dlg, "xslFileName", new Edit(engine) { Text = xsl });
            SetField(dlg, "styleFile", new Check(engine) { IsChecked = true });
            dlg.EndDialog(true);
            // Closing twice with the box ticked shows that item 28674 is appended to, not
            // replaced: each close adds "StyleSheet:" and the path, joined by ';'.
            dlg.EndDialog(true);

            Assert.Equal(xml, dlg.Set.GetString(28673));
            Assert.Equal("StyleSheet:" + xsl + ";StyleSheet:" + xsl, dlg.Set.GetString(28674));
        }

        [Fact]
        public void Xml_open_needs_an_existing_file()
        {
            var dlg = new Dialogs.XmlOpenDlg(engine);
            string file = Path.GetTempFileName();
            try
            {
                // GetTempFileName creates the file, so it exists. The same name with ".none" added
                // does not exist, and an empty box is refused.
                Assert.True((bool)Call(dlg, "IsExistFile", new Edit(engine) { Text = file }, "IDS_ERR"));
                Assert.False((bool)Call(dlg, "IsExistFile", new Edit(engine) { Text = file + ".none" }, "IDS_ERR"));
                Assert.False((bool)Call(dlg, "IsExistFile", new Edit(engine) { Text = "" }, "IDS_ERR"));
            }
            finally
            {
                // The temporary file is removed even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void Presentation_range_type_is_the_selected_choice_or_the_whole_document()
        {
            var dlg = new PresentRangeDlg(engine);
            // With no Type radio assigned, the range type is 0, the whole document.
            Assert.Equal(0, (int)Call(dlg, "GetRangeType"));

            SetField(dlg, "Type", new Radio(engine) { SelectedIndex = 1 });
            // With a radio in place, the range type is that radio's selected index.
            Assert.Equal(1, (int)Call(dlg, "GetRangeType"));
        }
    }
}
