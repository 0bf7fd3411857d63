using System;
using System.Collections.Generic;
using System.Linq;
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
    /// The font-list setup dialog as the options dialog opens it, on the engine site's font
    /// category table: init, OK and a view's Commanding (steps the framework drives) are run
    /// through reflection, as in DialogLayoutTests.
    /// </summary>
    [Collection("Hword engine state")]
    public class FontListSetupDlgTests
    {
        private static void Call(object target, string method)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (info != null)
                {
                    info.Invoke(target, null);
                    return;
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        private static void RaiseCommanding(Hnc.Controls.Views.View view)
        {
            FieldInfo field = typeof(Hnc.Controls.Views.View).GetField("Commanding", BindingFlags.Instance | BindingFlags.NonPublic);
            ((EventHandler)field.GetValue(view))?.Invoke(view, EventArgs.Empty);
        }

        private static ParameterSetDlg Open(string name)
        {
            ParameterSetDlg dlg = new DlgFactory(HwordApp.ControlEngine).Create(name);
            dlg.Set = new HncParameterSet();
            Call(dlg, "OnInitDialog");
            return dlg;
        }

        // Opens the font-list setup dialog with the second category (a built-in one) selected.
        private static ParameterSetDlg OpenOnSecondCategory()
        {
            ParameterSetDlg dlg = Open("FontListSetupDlg");
            List categories = (List)dlg.Find("IDC_CurCategoryList");
            categories.SelectedIndex = 1;
            RaiseCommanding(categories);
            return dlg;
        }

        private static string[] CategoryFonts(ParameterSetDlg dlg)
        {
            return ((List)dlg.Find("IDC_CurFontList")).ItemsSource.Select(font => font.Caption).ToArray();
        }

        [Fact]
        public void ACopiedFontIsKeptInItsCategoryUntilTheDefaultFontListIsRestored()
        {
            typeof(HwordApp).GetProperty("EngineSiteProxy").SetValue(HwordApp.Instance, new HwordAppModule.CHwordEngineSiteProxy());
            ParameterSetDlg dlg = OpenOnSecondCategory();
            string[] before = CategoryFonts(dlg);
            List sourceFonts = (List)dlg.Find("IDC_OrgFontList");
            sourceFonts.SelectedIndex = sourceFonts.ItemsSource.Select(font => font.Caption).ToList().FindIndex(font => !before.Contains(font));
            sourceFonts.SelectedItems = new List<Data> { sourceFonts.SelectedItem };
            string copied = sourceFonts.SelectedItem.Caption;
            RaiseCommanding(sourceFonts);
            Button copy = (Button)dlg.Find("IDC_Copy");
            Assert.True(copy.IsEnabled);
            RaiseCommanding(copy);
            Call(dlg, "OnOK");
            Assert.True(dlg.DialogResult);

            Assert.Contains(copied, CategoryFonts(OpenOnSecondCategory()));

            // ConfigDlg's init reaches HwordFrame, which cannot load under Mono: its handler is run as
            // its button's Commanding would.
            ParameterSetDlg config = new DlgFactory(HwordApp.ControlEngine).Create("ConfigDlg");
            config.GetType().GetMethod("DefaultFontList_Commanding", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { null, EventArgs.Empty });
            Assert.Equal(before, CategoryFonts(OpenOnSecondCategory()));
        }
    }
}
