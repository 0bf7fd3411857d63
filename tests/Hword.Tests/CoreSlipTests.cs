using System.IO;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword.Dlg;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// Rules of the core dialogs that their comments told of as faults and that were mended: the
    /// open-ended page ranges of the delete-pages dialog and the text preview of the code page
    /// dialog. Steps the framework drives (OK) are run through reflection.
    /// </summary>
    public class CoreSlipTests
    {
        static void Call(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
        }

        static void SetField(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        [Theory]
        [InlineData("-3", 0, 3)]
        [InlineData("8-", 7, 3)]
        [InlineData("-0", 0, 10)]
        public void RemovePageOpenRangeRunsFromTheFirstOrToTheLastPage(string range, int start, int count)
        {
            RemovePageDlg dlg = new RemovePageDlg(new Engine()) { Set = new HncParameterSet(), TotalPageNumber = 10 };
            // The stand-in's one-argument Find answers null, so the widgets InitComponent looks up
            // are put in its fields directly.
            Edit edit = new Edit(dlg.Engine);
            SetField(dlg, "mCurrentPageRadio", new Radio(dlg.Engine) { SelectedIndex = 2 });
            SetField(dlg, "mPageRangeEdit", edit);

            edit.Text = range;
            Call(dlg, "OnOK");

            Assert.Equal(start, dlg.Set.GetInt((int)RemovePageDlg.ItemId.IDC_EDIT_RemoveStart));
            Assert.Equal(count, dlg.Set.GetInt((int)RemovePageDlg.ItemId.IDC_EDIT_RemoveCount));
        }

        [Fact]
        public void TextCodePreviewHoldsTheWholeShortFile()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "abc");
                TextCode dlg = new TextCode(new Engine());

                Assert.True(dlg.SetPreviewText(path));
                Assert.Equal("abc", typeof(TextCode).GetField("previewBuf", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
