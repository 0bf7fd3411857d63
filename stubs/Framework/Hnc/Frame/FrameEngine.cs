// Stand-in for Hnc.Frame.FrameEngine of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Frame
{
    public class FrameEngine
    {

        public FrameEngine(Hnc.Controls.Engine controlEngine)
        {
            ControlEngine = controlEngine;
            CommandManager = new CommandManager();
            DataSourceManager = new Hnc.Controls.DataSourceManager();
            UxXmlLoader = new UxXmlLoader();
        }

        public Hnc.Controls.Engine ControlEngine { get; private set; }

        public CommandManager CommandManager { get; private set; }

        public Hnc.Controls.DataSourceManager DataSourceManager { get; private set; }

        public UxXmlLoader UxXmlLoader { get; private set; }
    }
}
