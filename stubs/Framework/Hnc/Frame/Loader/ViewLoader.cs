// Stand-in for Hnc.Frame.Loader.ViewLoader of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;
using System.Xml;

namespace Hnc.Frame.Loader
{
    public class ViewLoader
    {
        public ViewLoader(Hnc.Frame.FrameEngine frameEngine)
        {
            FrameEngine = frameEngine;
        }

        public Hnc.Frame.FrameEngine FrameEngine { get; private set; }

        public virtual View Load(XmlNode node, ContainerType containerType = 0, params object[] args)
        {
            return null;
        }
    }
}
