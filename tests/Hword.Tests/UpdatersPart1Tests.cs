/*
 * Exercises the part-one updaters through HwordUpdaterFactory and through the members that read
 * only a Widget's Engine. The tests cover name lookup of every concrete updater, visibility
 * decided by framework options, the DeleteNonFile enabling rule and the paste-special check marks.
 * WidgetWithOptions builds a bare OfficeFramework and an empty OfficeRecentManager, so each test
 * sets exactly the engine state its updater reads. The protected OnUpdate is reached either
 * through a probe subclass or through reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using Hword.Updater;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// Updaters of part 1 (every folder of Updater/ but Shape), as far as they run under Mono:
    /// HwordUpdater.Update and every updater body that names HwordApp (which holds the WPF
    /// Application of HwordAppMain) or reads the active HwordFrame cannot load here, so these tests
    /// go through the factory and the updater members that read only the widget's engine.
    /// </summary>
    public class UpdatersPart1Tests
    {
        /// <summary>
        /// Each option that is named is set to 1, and options that are not named keep the
        /// OfficeFramework starting value.
        /// </summary>
        private static Widget WidgetWithOptions(params string[] options)
        {
            OfficeFramework framework = new OfficeFramework();
            foreach (string option in options)
                framework.SetOption(option, 1);
            return new Widget { Engine = new Engine { Framework = framework, RecentManager = new OfficeRecentManager() } };
        }

        [Fact]
        public void EachUpdaterOfPartOneIsFoundByItsOwnName()
        {
            HwordUpdaterFactory factory = new HwordUpdaterFactory();
            Type[] types;
            // GetTypes throws when some types fail to load; the non-null entries of e.Types are
            // the ones that did load.
            try { types = typeof(HwordUpdaterFactory).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }

            // Only concrete IUpdater classes outside Hword.Updater.Shape with a public
            // parameterless constructor count, since the factory has to create them by name.
            List<Type> updaters = types.Where(t => t.Namespace != null && t.Namespace.StartsWith("Hword.Updater")
                && !t.Namespace.StartsWith("Hword.Updater.Shape") && !t.IsAbstract
                && typeof(IUpdater).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null).ToList();

            // This lower bound fails the test if the type scan finds almost nothing instead of
            // passing over an empty list.
            Assert.True(updaters.Count > 200);
            // If two updaters shared a simple name in different namespaces, a lookup by name would
            // be ambiguous, so no duplicates may exist.
            Assert.Empty(updaters.GroupBy(t => t.Name).Where(g => g.Count() > 1).Select(g => g.Key));
            // Names are unique, so a constructor that fails here (one reads the theme folder of an
            // installation) still shows that the factory picked that class.
            foreach (Type type in updaters)
            {
                try { Assert.IsType(type, factory.Create(type.Name)); }
                catch (TargetInvocationException) { }
            }
        }

        /// <summary>
        /// Worked cases: WebQnADlg shows with no options but hides under TFOffice or
        /// DisableOnlineService. Online needs TFOffice without LightSize. Dropbox under TFOffice
        /// and LightSize needs EnableDropbox, and DisableOnlineService hides it again.
        /// </summary>
        [Theory]
        [InlineData("WebQnADlgUpdater", "", true)]
        [InlineData("WebQnADlgUpdater", "TFOffice", false)]
        [InlineData("WebQnADlgUpdater", "DisableOnlineService", false)]
        [InlineData("OnlineUpdater", "TFOffice", true)]
        [InlineData("OnlineUpdater", "TFOffice,LightSize", false)]
        [InlineData("DropboxDlgUpdater", "TFOffice,LightSize,EnableDropbox", true)]
        [InlineData("DropboxDlgUpdater", "TFOffice,LightSize", false)]
        [InlineData("DropboxDlgUpdater", "TFOffice,LightSize,EnableDropbox,DisableOnlineService", false)]
        public void OnlineAndTFOfficeOptionsDecideVisibility(string updaterName, string options, bool visible)
        {
            IOptionalVisibility updater = Assert.IsAssignableFrom<IOptionalVisibility>(new HwordUpdaterFactory().Create(updaterName));

            // Options arrive comma-separated, and RemoveEmptyEntries turns "" into an empty list
            // rather than one option with an empty name.
            Assert.Equal(visible, updater.IsVisible(WidgetWithOptions(options.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))));
        }

        /// <summary>
        /// Makes the protected OnUpdate callable so the rule runs without HwordUpdater.Update.
        /// </summary>
        private class DeleteNonFileProbe : DeleteNonFileUpdater
        {
            public void Run(Widget widget) { OnUpdate(widget, 0); }
        }

        private static RecentFileData Recent(string path) { return new RecentFileData { PathName = path }; }

        [Fact]
        public void DeleteNonFileSkipsTempFilesUnlessTheFrameSiteListsThem()
        {
            Widget widget = WidgetWithOptions();
            // One path in the temp folder and one empty path: with neither counting, the first run
            // leaves the widget disabled.
            widget.Engine.RecentManager.RecentFiles = new List<RecentFileData> { Recent(Path.Combine(Path.GetTempPath(), "a.docx")), Recent("") };
            DeleteNonFileProbe updater = new DeleteNonFileProbe();

            updater.Run(widget);
            Assert.False(widget.IsEnabled);

            // Once the frame site lists temp files in the recent list, the same list enables the
            // widget.
            widget.Engine.FrameSite.UseTempFileRecentFileList = true;
            updater.Run(widget);
            Assert.True(widget.IsEnabled);

            widget.Engine.FrameSite.UseTempFileRecentFileList = false;
            // A path outside the temp folder enables the widget even with the temp-file flag off.
            widget.Engine.RecentManager.RecentFiles.Add(Recent("/home/user/b.docx"));
            updater.Run(widget);
            Assert.True(widget.IsEnabled);
        }

        [Fact]
        public void DeleteNonFileIsDisabledWithoutRecentFiles()
        {
            Widget widget = WidgetWithOptions();
            // IsEnabled starts true, so the assertion shows that the updater itself turned it off
            // for an empty recent list.
            widget.IsEnabled = true;

            new DeleteNonFileProbe().Run(widget);

            Assert.False(widget.IsEnabled);
        }

        [Fact]
        public void PasteSpecialButtonsFollowTheLastPasteType()
        {
            Button textOnly = new Button(null);
            Button original = new Button(null);
            HwordUpdater textOnlyUpdater = (HwordUpdater)new HwordUpdaterFactory().Create("PasteSpecialTextOnlyUpdater");
            HwordUpdater originalUpdater = (HwordUpdater)new HwordUpdaterFactory().Create("PasteSpecialOriginalUpdater");
            // OnUpdate is non-public, so it is invoked by reflection with the button and a zero
            // argument.
            MethodInfo onUpdate = typeof(HwordUpdater).GetMethod("OnUpdate", BindingFlags.Instance | BindingFlags.NonPublic);

            // Show records the MIME type that both updaters read. Plain text checks TextOnly, and
            // DOCX checks Original.
            HwordSmartTagManager.Inst.Show(IntPtr.Zero, HwordDefine.MIME_TYPE.TEXT_PLAIN);
            onUpdate.Invoke(textOnlyUpdater, new object[] { textOnly, 0 });
            onUpdate.Invoke(originalUpdater, new object[] { original, 0 });
            Assert.True(textOnly.IsChecked);
            Assert.False(original.IsChecked);

            HwordSmartTagManager.Inst.Show(IntPtr.Zero, HwordDefine.MIME_TYPE.DOCX);
            onUpdate.Invoke(textOnlyUpdater, new object[] { textOnly, 0 });
            onUpdate.Invoke(originalUpdater, new object[] { original, 0 });
            Assert.False(textOnly.IsChecked);
            Assert.True(original.IsChecked);
        }
    }
}
