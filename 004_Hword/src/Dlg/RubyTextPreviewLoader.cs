/*
 * Builds a RubyTextPreview widget from a dialog-layout XML node. A null node, or a node with any
 * other element name, yields null. Otherwise the widget gets the common widget attributes and,
 * when the HasBorder attribute converts to a value, that border visibility.
 */
using System.Windows;
using System.Xml;

using Hnc.Frame;
using Hnc.Frame.UxXml;
using Hnc.Frame.Loader;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
    public class RubyTextPreviewLoader : Hnc.Frame.Loader.ViewLoader
    {
        public RubyTextPreviewLoader(FrameEngine frameEngine)
			: base (frameEngine)
		{
		}

		public override Hnc.Controls.Views.View Load(XmlNode node,
                                                 ContainerType containerType = ContainerType.None,
                                                 params object[] args)
		{
			if (node == null || "RubyTextPreview" != node.Name)
            {
				return null;
            }

            RubyTextPreview view = new RubyTextPreview(this.FrameEngine.ControlEngine);

			SetWidgetAttrs(view, node);

			//  hasBorder
			bool? hasBorder = Loader.ConvertNullableBool(node.Attributes[AttributeName.HasBorder]);
			// A null result leaves the widget's border visibility as it already is.
			if (hasBorder != null)
            {
				view.BorderVisibility = (bool)hasBorder;
            }

			return view;
		}
    }
}
