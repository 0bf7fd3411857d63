// Stand-in for Hnc.Frame.Loader.ListLoader of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
