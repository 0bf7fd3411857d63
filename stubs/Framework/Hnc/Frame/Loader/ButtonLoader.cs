// Stand-in for Hnc.Frame.Loader.ButtonLoader of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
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
