using System;
using System.Collections.Generic;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Dlg;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The dialogs A to L as the command table reaches them (DlgFactory by the command's dialog
    /// name) and the rules of their handlers that run without WPF. Widgets are put into the dialog
    /// the way the layout loader does (by id among its children); handlers are called as the
    /// widget's Commanding event would.
    /// </summary>
    public class DialogsAtoLTests
    {
        static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        static T Add<T>(ParameterSetDlg dlg, T widget, string id) where T : Widget
        {
            widget.Id = id;
            dlg.Children.Add(widget);
            return widget;
        }

        [Fact]
        public void CommandDialogNamesAreFoundByTheFactory()
        {
            DlgFactory factory = new DlgFactory(new Engine());
            // BookmarkDlg, EditRecipientListDlg, FindDlg_Hword and GotoDlg hold fields of WPF types
            // and cannot load under Mono, so they are not looked up here.
            string[] names =
            {
                "AddCellDlg", "AddressBlockDlg", "CircleCharsDlg", "ColumnConfigDlg", "ConfigDlg",
                "ContentControlPropertiesDlg", "ConvertTableToTextDlg", "DisplayNotesDlg", "DropCapOptionDlg",
                "EnvelopeAndLabelDlg", "FFDataTextInputDlg", "FitTextDlg",
                "FormulaDlg", "FramePropertiesDlg", "GreetingLineDlg", "GridGuidelineDlg",
                "HorizontalLineDlg", "HyperlinkDlg", "HyphenationDlg", "InsertFileDlg", "InsertTableDlg",
                "JapaneseClosingGreetingsDlg", "JapaneseGreetingsDlg", "JapaneseOpeningGreetingsDlg", "LineNumberOptionDlg",
            };

            foreach (string name in names)
            {
                ParameterSetDlg dlg = factory.Create(name);
                Assert.True(dlg != null, name);
                Assert.Equal("Hword.Dlg." + name, dlg.GetType().FullName);
            }
        }

        [Fact]
        public void AddCellKeepsOnlySelectionsOneAndTwo()
        {
            AddCellDlg dlg = new AddCellDlg(new Engine());
            dlg.Set = new HncParameterSet();
            Radio combo = Add(dlg, new Radio(dlg.Engine), "IDC_SelectType");
            Call(dlg, "OnInitDialog");

            Assert.Equal(0, combo.SelectedIndex);
            Assert.Equal(0, dlg.Set.GetInt((int)AddCellDlg.SetId.Main));

            combo.SelectedIndex = 2;
            Call(dlg, "SelectEditable_Commanding", combo, EventArgs.Empty);
            Assert.Equal(2, dlg.Set.GetInt((int)AddCellDlg.SetId.Main));

            combo.SelectedIndex = 3;
            Call(dlg, "SelectEditable_Commanding", combo, EventArgs.Empty);
            Assert.Equal(0, dlg.Set.GetInt((int)AddCellDlg.SetId.Main));
        }

        [Fact]
        public void DropCapPositionButtonsActAsOneGroup()
        {
            DropCapOptionDlg dlg = new DropCapOptionDlg(new Engine());
            dlg.Set = new HncParameterSet();
            dlg.Set.SetInt((int)DropCapOptionDlg.ItemId.IDC_BUTTON_None, 2, 1);
            Check none = new Check(dlg.Engine), body = new Check(dlg.Engine), margin = new Check(dlg.Engine);
            Call(dlg, "BindGroupButton", none, dlg.Set, (int)DropCapOptionDlg.ItemId.IDC_BUTTON_None);
            Call(dlg, "BindGroupButton", body, dlg.Set, (int)DropCapOptionDlg.ItemId.IDC_BUTTON_Body);
            Call(dlg, "BindGroupButton", margin, dlg.Set, (int)DropCapOptionDlg.ItemId.IDC_BUTTON_Margin);
            Assert.True(none.IsChecked);

            Call(dlg, "Checkable_Commanding", body, EventArgs.Empty);

            Assert.Equal(new bool?[] { false, true, false }, new[] { none.IsChecked, body.IsChecked, margin.IsChecked });
            Assert.Equal(0, dlg.Set.GetInt((int)DropCapOptionDlg.ItemId.IDC_BUTTON_None));
            Assert.Equal(1, dlg.Set.GetInt((int)DropCapOptionDlg.ItemId.IDC_BUTTON_Body));
            Assert.Equal(0, dlg.Set.GetInt((int)DropCapOptionDlg.ItemId.IDC_BUTTON_Margin));
        }

        static GreetingLineDlg OpenGreetingLine(string culture, out Combo first, out Combo third)
        {
            GreetingLineDlg dlg = new GreetingLineDlg(new Engine());
            dlg.Engine.PathManager.CultureName = culture;
            dlg.Set = new HncParameterSet();
            first = Add(dlg, new Combo(dlg.Engine), "IDC_COMBO_FirstGreeting");
            third = Add(dlg, new Combo(dlg.Engine), "IDC_COMBO_ThirdGreeting");
            Add(dlg, new Combo(dlg.Engine), "IDC_COMBO_SecondGreeting");
            Add(dlg, new Combo(dlg.Engine), "IDC_COMBO_DefaultGreeting");
            Call(dlg, "OnInitDialog");
            return dlg;
        }

        [Fact]
        public void GreetingLineOffersSalutationsOfTheCultureAndSkipsNone()
        {
            Combo first, third;
            OpenGreetingLine("ja-JP", out first, out third);
            Assert.Equal("様", first.GetItemAt(0).Caption);
            Assert.Equal("殿", first.GetItemAt(1).Caption);

            GreetingLineDlg dlg = OpenGreetingLine("en-US", out first, out third);
            Assert.Equal("Dear", first.GetItemAt(0).Caption);
            Assert.Equal("To", first.GetItemAt(1).Caption);

            first.SelectedIndex = 2;
            third.Text = ":";
            Call(dlg, "OnOK");

            Assert.False(dlg.Set.ItemExist((int)GreetingLineDlg.ItemId.ID_GreetingFirst));
            Assert.Equal(":", dlg.Set.GetString((int)GreetingLineDlg.ItemId.ID_GreetingThird));
        }

        [Fact]
        public void DownloadedFormMakesTheLauncherReloadItsTemplates()
        {
            HwordContentsDownloadDlg dlg = new HwordContentsDownloadDlg(new Engine());
            LauncherNewDocument.NeedUpdate = false;

            dlg.OnComplateDownload(new List<Item> { new Item { category = "HWORD_THEME" } });
            Assert.False(LauncherNewDocument.NeedUpdate);

            dlg.OnComplateDownload(new List<Item> { new Item { category = "HWORD_FORM" }, new Item { category = "HWORD_THEME" } });
            Assert.True(LauncherNewDocument.NeedUpdate);
        }

        [Fact]
        public void ColumnCountRolledBackForTooNarrowAColumnIsTheOneKept()
        {
            ColumnConfigDlg dlg = new ColumnConfigDlg(new Engine());
            // Its layout holds the preview, which derives from WPF: the dialog finds no view here.
            typeof(Hnc.Controls.Views.Dialog).GetProperty("UxXmlPath").SetValue(dlg, "");
            dlg.Set = new HncParameterSet();
            dlg.Set.SetInt((int)ColumnConfigDlg.ItemId.ID_MaxWidth, 2, 3000);
            dlg.Set.SetInt((int)ColumnConfigDlg.ItemId.IDC_NumberOfColumns, 2, 3);
            Spin spin = new Spin(dlg.Engine);
            spin.Cur = 3;
            typeof(ColumnConfigDlg).GetField("numberOfColumnsSpin", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, spin);
            typeof(ColumnConfigDlg).GetField("columnGrid", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, new Hnc.Controls.Panels.Grid(dlg.Engine));
            // Two columns, 2000 and 800 wide with 200 between: a third as wide as the second falls
            // under the minimum width once all three share the page.
            Type pair = typeof(ColumnConfigDlg).GetNestedType("WidthAndSpacing", BindingFlags.NonPublic);
            System.Collections.IList values = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(pair));
            foreach (double[] value in new[] { new[] { 2000.0, 200 }, new[] { 800.0, -1 }, new[] { 0.0, 0 }, new[] { 0.0, 0 } })
            {
                object item = Activator.CreateInstance(pair, true);
                pair.GetField("width").SetValue(item, value[0]);
                pair.GetField("spacing").SetValue(item, value[1]);
                values.Add(item);
            }
            typeof(ColumnConfigDlg).GetField("widthAndSpacingValue", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, values);

            MethodInfo update = typeof(ColumnConfigDlg).GetMethod("UpdateWidthAndSpaceValueOfNumberOfColumns", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.False((bool)update.Invoke(dlg, null));

            Assert.Equal(2, spin.Cur);
            Assert.Equal(2, dlg.Set.GetInt((int)ColumnConfigDlg.ItemId.IDC_NumberOfColumns));
        }

        [Fact]
        public void TemplateThumbnailsGoOnWhenTheHelperCannotStart()
        {
            FileTemplateDlg dlg = new FileTemplateDlg(new Engine());
            MethodInfo start = typeof(FileTemplateDlg).GetMethod("asyncProcess", BindingFlags.Instance | BindingFlags.NonPublic);

            // No thumbnail helper lies beside the tests; at most two helpers run at once, so the
            // third preview waits for the slots of the first two.
            for (int i = 0; i < 3; i++)
            {
                System.Threading.Tasks.Task<bool> task = (System.Threading.Tasks.Task<bool>)start.Invoke(dlg, new object[] { "a.docx", "a.docx.png", 185, 185 });
                Assert.True(task.Wait(5000), "preview " + i);
            }
        }
    }
}
