// Stand-in for Hnc.Frame.Loader.ButtonLoader of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls;

namespace Hnc.Frame.Loader
{
    public class ButtonLoader : ViewLoader
    {
        public ButtonLoader(Hnc.Frame.FrameEngine frameEngine) : base(frameEngine)
        {
        }

        protected void LoadAttr(Hnc.Controls.Widgets.Button button, ContainerType containerType, System.Xml.XmlNode node)
        {
        }
    }
}
