/*
 * Builds the preview widget from a layout XML node. A null node, or one with any other name,
 * yields null. Otherwise the widget gets the frame's control engine and the node's common widget
 * attributes.
 */
namespace Hword.Dlg
{
    public class ColumnConfigDlgPreviewLoader : Hnc.Frame.Loader.ViewLoader
    {
        public ColumnConfigDlgPreviewLoader(Hnc.Frame.FrameEngine frameEngine) : base(frameEngine) { }
        public override Hnc.Controls.Views.View Load(System.Xml.XmlNode node, Hnc.Controls.ContainerType containerType = Hnc.Controls.ContainerType.None, params object[] args)
        {
            if (node == null || node.Name != "ColumnConfigDlgPreview")
            {
                return null;
            }

            var preview = new ColumnConfigDlgPreview(FrameEngine.ControlEngine);
            SetWidgetAttrs(preview, node);
            return preview;
        }
    }
}
