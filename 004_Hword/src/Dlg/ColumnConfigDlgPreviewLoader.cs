namespace Hword.Dlg
{
    public class ColumnConfigDlgPreviewLoader : Talretec.Frame.Loader.ViewLoader
    {
        public ColumnConfigDlgPreviewLoader(Talretec.Frame.FrameEngine frameEngine) : base(frameEngine) { }
        public override Talretec.Controls.Views.View Load(System.Xml.XmlNode node, Talretec.Controls.ContainerType containerType = Talretec.Controls.ContainerType.None, params object[] args)
        {
            // Returns null for a missing node or any other element name, so a caller can try other
            // loaders.
            if (node == null || node.Name != "ColumnConfigDlgPreview")
            {
                return null;
            }

            var preview = new ColumnConfigDlgPreview(FrameEngine.ControlEngine);
            // Applies the layout node's widget attributes to the new preview before it is
            // returned.
            SetWidgetAttrs(preview, node);
            return preview;
        }
    }
}
