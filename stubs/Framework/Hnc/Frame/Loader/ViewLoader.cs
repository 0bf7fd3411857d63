// Stand-in for Hnc.Frame.Loader.ViewLoader of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Frame.Loader
{
    public class ViewLoader
    {
        public bool? ConvertNullableBool(global::System.Xml.XmlAttribute attrBorderVisibility) { return default(bool?); }
        public global::Hnc.Frame.FrameEngine FrameEngine { get; set; }
        public void SetWidgetAttrs(global::Hnc.Controls.Widgets.OwnerDrawWidget view, global::System.Xml.XmlNode node) { }
        public ViewLoader() { }
        public ViewLoader(object frameEngine) { }
        public virtual global::Hnc.Controls.Views.View Load(global::System.Xml.XmlNode node, global::Hnc.Controls.ContainerType containerType, object[] args) { return default(global::Hnc.Controls.Views.View); }
    }
}
