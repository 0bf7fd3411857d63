// Stand-in for Hnc.Frame.Loader.ViewLoader of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using System.Xml;

namespace Hnc.Frame.Loader
{
    /// <summary>
    /// Load, GetImage and the IsCommandItem, IsPanel and IsWidget checks give null or false, and
    /// the setters do nothing. GetCaption returns the raw attribute text. Only the FrameEngine
    /// constructor keeps the engine; the other constructors leave it null.
    /// </summary>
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

        protected string GetCaption(System.Xml.XmlAttribute attr, ContainerType containerType, Hnc.Controls.Command command = null)
        {
            return attr == null ? null : attr.Value;
        }

        protected Hnc.Controls.Image GetImage(System.Xml.XmlAttribute attr, ref bool flag, Hnc.Controls.Command command = null, object arg = null)
        {
            return null;
        }

        protected bool HasChildNodes(System.Xml.XmlNode node)
        {
            return node != null && node.HasChildNodes;
        }

        protected bool IsCommandItem(System.Xml.XmlNode node)
        {
            return false;
        }

        protected bool IsPanel(System.Xml.XmlNode node)
        {
            return false;
        }

        protected bool IsWidget(System.Xml.XmlNode node)
        {
            return false;
        }

        protected void SetWidgetAttrs(View view, System.Xml.XmlNode node)
        {
        }

        protected void SetCompatOptions(View view, System.Xml.XmlNode node)
        {
        }

        protected void SetHelpToolTip(View view, ContainerType containerType)
        {
        }
        public bool? ConvertNullableBool(global::System.Xml.XmlAttribute attrBorderVisibility) { return default(bool?); }
        public void SetWidgetAttrs(global::Hnc.Controls.Widgets.OwnerDrawWidget view, global::System.Xml.XmlNode node) { }
        public ViewLoader() { }
        public ViewLoader(object frameEngine) { }
    }
}
