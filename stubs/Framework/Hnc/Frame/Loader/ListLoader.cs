// Stand-in for Hnc.Frame.Loader.ListLoader of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Frame.Loader
{
    public class ListLoader : ViewLoader
    {
        public ListLoader(Hnc.Frame.FrameEngine frameEngine) : base(frameEngine)
        {
        }

        protected virtual Hnc.Controls.Widgets.List Create(Hnc.Controls.DataSource ds)
        {
            return null;
        }

        protected virtual bool CheckXmlValidatation(System.Xml.XmlNode node)
        {
            return false;
        }
    }
}
