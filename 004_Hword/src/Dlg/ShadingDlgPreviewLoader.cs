/*
 * Turns a layout XML element named ShadingDlgPreview into a ShadingDlgPreview widget, and returns
 * null when the node is null or has any other name. Generic widget attributes are applied before
 * HasBorder, which sets BorderVisibility only when it converts to a value and otherwise leaves the
 * widget's default.
 */
using System.Xml;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Frame.UxXml;
using Hnc.Controls;
using Hnc.Controls.Widgets;


namespace Hword.Dlg
{
    public class ShadingDlgPreviewLoader : ViewLoader
    {
        public ShadingDlgPreviewLoader(FrameEngine frameEngine) :
            base(frameEngine)
        {
        }

        public override Hnc.Controls.Views.View Load(XmlNode node, Hnc.Controls.ContainerType containerType = Hnc.Controls.ContainerType.None, params object[] args)
        {
            if (node == null || node.Name != "ShadingDlgPreview") return null;

            ShadingDlgPreview shadingDlgPreview = new ShadingDlgPreview(FrameEngine.ControlEngine);
            SetWidgetAttrs(shadingDlgPreview, node);

            XmlAttribute attrBorderVisibility = node.Attributes[AttributeName.HasBorder];
            bool? borderVisiblity = ConvertNullableBool(attrBorderVisibility);
            if (borderVisiblity != null) shadingDlgPreview.BorderVisibility = (bool)borderVisiblity;
			
			return shadingDlgPreview;
        }
    }
}
