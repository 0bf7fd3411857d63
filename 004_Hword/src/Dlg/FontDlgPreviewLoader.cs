/*
 * Builds a FontDlgPreview from a UI XML node. It returns null unless the node is named
 * FontDlgPreview. Otherwise it creates the widget on the frame engine's control engine, applies
 * the shared widget attributes, and sets the border visibility.
 */
using System;
using System.Xml;

using Hnc.Controls;
using Hnc.Frame;
using Hnc.Frame.Loader;

namespace Hword.Dlg
{
    public class FontDlgPreviewLoader : ViewLoader
    {
        public FontDlgPreviewLoader(FrameEngine frameEngine)
            : base(frameEngine)
        {
        }

        public override Hnc.Controls.Views.View Load(XmlNode node, ContainerType containerType = default(ContainerType),
                                                     params Object[] args)
        {
            if (node == null
                || node.Name != "FontDlgPreview")
            {
                return null;
            }

            FontDlgPreview fontDlgPreview = new FontDlgPreview(FrameEngine.ControlEngine);


            SetWidgetAttrs(fontDlgPreview, node);


            // The border is set only when the HasBorder attribute yields a value; otherwise the
            // widget keeps its default border visibility.
            bool? HasBorder = Hnc.Frame.Loader.Loader.ConvertNullableBool( node.Attributes[UxXml.AttributeName.HasBorder] );
            if ( HasBorder.HasValue )
                fontDlgPreview.BorderVisibility = HasBorder.Value;

            return fontDlgPreview;
        }
    }
}
