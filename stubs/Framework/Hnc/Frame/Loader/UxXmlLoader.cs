// Stand-in for Hnc.Frame.Loader.UxXmlLoader of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;
using System.Xml;
namespace Hnc.Frame.Loader
{
    public class UxXmlLoader
    {
        public enum NodeType
        {
            Dialog,
        }
        public void RegisterWorkspaceItemFactory(global::Hnc.Controls.Views.IWorkspaceItemFactory arg0) { }
        public void Register(global::Hnc.Frame.Loader.UxXmlLoader.NodeType nodeType, string nodeName, global::Hnc.Frame.Loader.ViewLoader loader) { }
        public View LoadView(XmlNode node, Hnc.Controls.ContainerType containerType)
        {
            return null;
        }
    }
}
