/*
 * Builds a BorderDlgPreview widget from a layout XML element of that name, and returns null for a
 * null node or any other element name. Common widget attributes are applied first. HasBorder then
 * overrides BorderVisibility only when it converts to a value; otherwise the widget's default
 * stays.
 */
using System.Xml;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Frame.UxXml;
using Hnc.Controls;
using Hnc.Controls.Widgets;


namespace Hword.Dlg
{
    public class BorderDlgPreviewLoader : ViewLoader
    {
        public BorderDlgPreviewLoader(FrameEngine frameEngine) :
            base(frameEngine)
        {
        }

        public override Hnc.Controls.Views.View Load(XmlNode node, Hnc.Controls.ContainerType containerType = Hnc.Controls.ContainerType.None, params object[] args)
        {
            if (node == null || node.Name != "BorderDlgPreview") return null;

            BorderDlgPreview borderDlgPreview = new BorderDlgPreview(FrameEngine.ControlEngine);
            SetWidgetAttrs(borderDlgPreview, node);

            XmlAttribute attrBorderVisibility = node.Attributes[AttributeName.HasBorder];
            bool? borderVisiblity = ConvertNullableBool(attrBorderVisibility);
            if (borderVisiblity != null) borderDlgPreview.BorderVisibility = (bool)borderVisiblity;
			
			return borderDlgPreview;
        }
    }
}
