using System;
using System.Collections.Generic;
using System.Reflection;
using Hnc.Controls.Views;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// These tests hand the control engine its recent manager, a process-wide value, or fill the
    /// shared command table, so they run apart from the parallel tests.
    /// </summary>
    [CollectionDefinition("Hword engine state", DisableParallelization = true)]
    public class HwordEngineStateCollection
    {
    }

    /// <summary>
    /// The managers around the frames: the status bar's saved items and the recent manager's XML
    /// store they go through, the popup ids of the context menus and the side panels of the
    /// workspace factory. HwordAppMain cannot load under Mono, so the recent manager is handed to
    /// the control engine here the way InitApp does it.
    /// </summary>
    [Collection("Hword engine state")]
    public class FrameAndManagersTests
    {
        private static HwordRecentManager NewRecentManager()
        {
            HwordRecentManager recentManager = new HwordRecentManager();
            HwordApp.ControlEngine.RecentManager = recentManager;
            return recentManager;
        }

        [Fact]
        public void StatusBarItemHiddenInOneFrameStaysHiddenInTheNext()
        {
            NewRecentManager();
            HwordStatusbarManager first = new HwordStatusbarManager();
            first.Dirty = false;

            first.SetVisible("Over", false);

            Assert.True(first.Dirty);
            HwordStatusbarManager next = new HwordStatusbarManager();
            Assert.False(next.GetVisible("Over"));
            Assert.True(next.GetVisible("PageInfo"));
        }

        [Fact]
        public void StatusBarIgnoresItemsOutsideItsFixedSet()
        {
            HwordRecentManager recentManager = NewRecentManager();
            HwordStatusbarManager statusbar = new HwordStatusbarManager();
            statusbar.Dirty = false;

            statusbar.SetVisible("Ruler", true);

            Assert.False(statusbar.Dirty);
            Assert.False(statusbar.GetVisible("Ruler"));
            Assert.Equal(0, recentManager.IniManager.GetElementCount("Hword", "StatusbarInfos", "StatusbarInfo", false));
            statusbar.Dispose();
            Assert.Equal(8, recentManager.IniManager.GetElementCount("Hword", "StatusbarInfos", "StatusbarInfo", false));
        }

        [Fact]
        public void StoredStatusBarItemsUpdateOnlyTheIdsTheCallerHolds()
        {
            HwordRecentManager recentManager = NewRecentManager();
            recentManager.SaveStatusbarInfos(new Dictionary<string, bool> { { "PageInfo", false }, { "Extra", false } });
            Dictionary<string, bool> infos = new Dictionary<string, bool> { { "PageInfo", true }, { "Over", true } };

            recentManager.LoadStatusbarInfos(infos);

            Assert.False(infos["PageInfo"]);
            Assert.True(infos["Over"]);
            Assert.False(infos.ContainsKey("Extra"));
        }

        [Fact]
        public void FrameViewInfoIsStoredAsOneElementPerItemAndReplacedOnEachSave()
        {
            HwordRecentManager recentManager = new HwordRecentManager();
            recentManager.SaveFrameViewInfo(new Dictionary<string, bool> { { "VisibleRuler", true } });
            recentManager.SaveFrameViewInfo(new Dictionary<string, bool> { { "VisibleStatusBar", false }, { "VisibleVertRuler", true } });

            Assert.Equal(2, recentManager.IniManager.GetElementCount("Hword", "FrameViewInfos", "FrameViewInfo", false));
            Assert.Equal("<FrameViewInfo id=\"VisibleStatusBar\" visible=\"False\" />",
                recentManager.IniManager.GetElement("Hword", "FrameViewInfos", "FrameViewInfo", 0, false));
            Dictionary<string, bool> loaded = new Dictionary<string, bool>();
            recentManager.LoadFrameViewInfo(loaded);
            Assert.Equal(new Dictionary<string, bool> { { "VisibleStatusBar", false }, { "VisibleVertRuler", true } }, loaded);
            // Loading adds to the caller's dictionary: an id it already holds throws.
            Assert.Throws<ArgumentException>(() => recentManager.LoadFrameViewInfo(loaded));
        }

        [Fact]
        public void ExistingMakeNewFilePathsKeepTheirOrderAcrossAdds()
        {
            HwordRecentManager recentManager = new HwordRecentManager();

            recentManager.AddExistMakeNewFilePath("a.docx");
            recentManager.AddExistMakeNewFilePath("b.docx");
            recentManager.AddExistMakeNewFilePath("c.docx");

            Assert.Equal(new[] { "a.docx", "b.docx", "c.docx" }, recentManager.GetMakeNewExistFileList());
        }

        [Fact]
        public void ContextMenusAreNamedByPopupId()
        {
            HwordContextMenuManager contextMenuManager = new HwordContextMenuManager(HwordApp.ControlEngine);
            MethodInfo onInit = typeof(HwordContextMenuManager).GetMethod("OnInit", BindingFlags.NonPublic | BindingFlags.Instance);
            Dictionary<int, string> menuMap = new Dictionary<int, string>();

            onInit.Invoke(contextMenuManager, new object[] { menuMap });

            Assert.Equal("IDC_Caret", menuMap[0]);
            Assert.Equal("IDC_Caret", menuMap[206]);
            Assert.Equal("IDC_StatusBarMenu", menuMap[233]);
            Assert.Equal("IDC_ChartErrorBarMenu", menuMap[245]);
            Assert.False(menuMap.ContainsKey(214));
            // Registering the same ids into the same map again fails on the first duplicate.
            TargetInvocationException twice = Assert.Throws<TargetInvocationException>(() => onInit.Invoke(contextMenuManager, new object[] { menuMap }));
            Assert.IsType<ArgumentException>(twice.InnerException);
        }

        [Theory]
        [InlineData("IDC_WORKSPACE_Find", typeof(Hword.Dlg.FindWS))]
        [InlineData("IDC_WORKSPACE_Review", typeof(Hword.View.HwordTrackChangeWS))]
        [InlineData("IDC_WORKSPACE_Dic", typeof(WorkspaceItem))]
        public void WorkspaceFactoryMakesTheSidePanelOfEachId(string id, Type expected)
        {
            WorkspaceItem item = new HwordWorkspaceItemFactory().Create(id);

            Assert.IsType(expected, item);
        }
    }
}
