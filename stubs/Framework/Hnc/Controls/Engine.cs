// Stand-in for Hnc.Controls.Engine of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Engine
    {
        /// <summary>The managers exist from construction on; the program replaces some of them (context menus).</summary>
        public Engine()
        {
            ActorManager = new global::Hnc.Controls.Manager.ActorManager();
            UpdaterManager = new global::Hnc.Controls.Manager.UpdaterManager();
            StringManager = new global::Hnc.Controls.Manager.StringManager();
            PathManager = new global::Hnc.Controls.Manager.PathManager();
            DlgManager = new global::Hnc.Controls.Manager.DlgManager();
            FrameSite = new global::Hnc.Controls.FrameSite();
            LogManager = new global::Hnc.Controls.LogManager();
            SkinManager = new global::Hnc.Controls.Manager.SkinManager();
            ImageManager = new global::Hnc.Controls.Manager.ImageManager();
            ContextMenuManager = new global::Hnc.Controls.Manager.ContextMenuManager();
        }
        public global::Hnc.Controls.Manager.StringManager StringManager { get; set; }
        public global::Hnc.Controls.Manager.PathManager PathManager { get; set; }
        public global::Hnc.Controls.Manager.DlgManager DlgManager { get; set; }
        public global::Hnc.Controls.FrameSite FrameSite { get; set; }
        public global::Hnc.Controls.LogManager LogManager { get; set; }
        public global::Hnc.Controls.Manager.ActorManager ActorManager { get; set; }
        public global::Hnc.Office.Util.OfficeRecentManager RecentManager { get; set; }
        public global::Hnc.Office.Controls.Manager.OfficeFramework Framework { get; set; }
        public global::Hnc.Controls.Manager.SkinManager SkinManager { get; set; }
        public global::Hnc.Controls.Manager.ImageManager ImageManager { get; set; }
        public global::Hnc.Controls.Manager.UpdaterManager UpdaterManager { get; set; }
        public global::Hnc.Controls.Manager.ContextMenuManager ContextMenuManager { get; set; }
    }
}
