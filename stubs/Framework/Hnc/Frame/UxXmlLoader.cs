// Stand-in for Hnc.Frame.UxXmlLoader of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;
using System.Xml;

namespace Hnc.Frame
{
    public class UxXmlLoader
    {
        public View LoadView(XmlNode node, Hnc.Controls.ContainerType containerType)
        {
            return null;
        }
    }
}
