// Stand-in for Hnc.Controls.Engine of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Manager;

namespace Hnc.Controls
{
    /// <summary>
    /// The constructor gives each manager property a new instance, and FrameSite starts with a new
    /// one too, while Framework and RecentManager start as null until a caller sets them.
    /// </summary>
    public class Engine
    {
        public global::Hnc.Office.Dlg.OfficeFramework Framework { get; set; }

        public bool ActiveXMode { get; set; }

        public Engine()
        {
            StringManager = new StringManager();
            ImageManager = new ImageManager();
            PathManager = new PathManager();
            SkinManager = new SkinManager();
            DlgManager = new DlgManager();
            ContextMenuManager = new ContextMenuManager();
            ActorManager = new ActorManager();
            UpdaterManager = new UpdaterManager();
            LogManager = new LogManager();
        }

        public StringManager StringManager { get; set; }

        public ImageManager ImageManager { get; set; }

        public PathManager PathManager { get; set; }

        public SkinManager SkinManager { get; set; }

        public DlgManager DlgManager { get; set; }

        public ContextMenuManager ContextMenuManager { get; set; }

        public FrameSite FrameSite { get; set; } = new FrameSite();

        public Hnc.Office.Util.OfficeRecentManager RecentManager { get; set; }
        public global::Hnc.Controls.LogManager LogManager { get; set; }
        public global::Hnc.Controls.Manager.ActorManager ActorManager { get; set; }
        public global::Hnc.Controls.Manager.UpdaterManager UpdaterManager { get; set; }
        public bool IsShowAdView { get; set; }
    }
}
