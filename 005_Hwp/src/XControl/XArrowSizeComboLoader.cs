/*
 * Builds an XArrowSizeCombo control from an XML element named XArrowSizeCombo. It resolves the
 * element's command, caption and image and applies the common widget attributes, compatibility
 * options and help tooltip. Each optional attribute that parses to a value is then copied onto the
 * control.
 */
using Hwp.XControl;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Frame;
using Hnc.Frame.UxXml;
using Hnc.Frame.Loader;
using System.Xml;

namespace Hwp.XControl
{
	/// <summary>
	/// Loader for the XArrowSizeCombo element; Load returns the built control, or null for any
	/// other element.
	/// </summary>
	public class XArrowSizeComboLoader : ViewLoader
	{
		public XArrowSizeComboLoader(FrameEngine frameEngine) : base(frameEngine) { }

		public override Hnc.Controls.Views.View Load(XmlNode node, ContainerType containerType = ContainerType.Dialog, params object[] args)
		{
			// A null node or an element with another name returns null, so the caller can try
			// other loaders.
			if (null == node || "XArrowSizeCombo" != node.Name)
			{
				return null;
			}

			XArrowSizeCombo xArrowSizeCombo = new XArrowSizeCombo(FrameEngine.ControlEngine);
			// The command is resolved from the Command attribute, and caption and image resolution
			// both use it.
			Command command = FrameEngine.CommandManager.GetCommand(Hnc.Frame.Loader.Loader.ConvertString(node.Attributes[AttributeName.Command]));

			string caption = base.GetCaption(node.Attributes[AttributeName.Caption], containerType, command);

			bool isTextCropped = false;
            Image image = GetImage(node.Attributes[AttributeName.Image], ref isTextCropped, command, null);

			// Nullable results: an attribute that is missing or does not parse leaves the
			// control's own default in place, because each value is applied only when HasValue is
			// true.
			bool? isEditable = Hnc.Frame.Loader.Loader.ConvertNullableBool(node.Attributes[AttributeName.IsEditable]);
			bool? isMenuStyle = Hnc.Frame.Loader.Loader.ConvertNullableBool(node.Attributes[AttributeName.IsMenuStyle]);
			int? selectedIndex = Hnc.Frame.Loader.Loader.ConvertInt(node.Attributes[AttributeName.SelectedIndex]);
			Hnc.Controls.Native.ComboItemStyle? style = Hnc.Frame.Loader.Loader.ConvertComboItemStyle(node.Attributes[AttributeName.Style]);
			bool? isNumeric = Hnc.Frame.Loader.Loader.ConvertNullableBool(node.Attributes[AttributeName.IsNumeric]);
			bool? isFixedPopupWidth = Hnc.Frame.Loader.Loader.ConvertNullableBool(node.Attributes[AttributeName.IsFixedPopupWidth]);

			// Widget attributes and compatibility options, read from the element's first child,
			// are applied before the command and tooltip are set.
			base.SetWidgetAttrs(xArrowSizeCombo, node);
			base.SetCompatOptions(xArrowSizeCombo, node.FirstChild);
			xArrowSizeCombo.CommandRef = command;
			base.SetHelpToolTip(xArrowSizeCombo, containerType);
			
			xArrowSizeCombo.ContainerType = containerType;
			// Caption and image are assigned only when they resolve to non-null values.
			if (null != caption)
			{
				xArrowSizeCombo.Caption = caption;
			}

			if (null != image)
			{
				xArrowSizeCombo.Image = image;
			}

			if (isEditable.HasValue == true)
			{
				xArrowSizeCombo.IsEditable = isEditable.Value;
			}

			if (selectedIndex.HasValue == true)
			{
				xArrowSizeCombo.SelectedIndex = selectedIndex.Value;
			}

			if (style.HasValue == true)
			{
				xArrowSizeCombo.Style = style.Value;
			}

			if (isMenuStyle.HasValue == true)
			{
				xArrowSizeCombo.IsMenuStyle = isMenuStyle.Value;
			}

			if (isNumeric.HasValue == true)
			{
				xArrowSizeCombo.IsNumeric = isNumeric.Value;
			}

			if (isFixedPopupWidth.HasValue == true)
			{
				// The IsFixedPopupWidth attribute is stored in the control's FixedPopupWidth
				// property.
				xArrowSizeCombo.FixedPopupWidth = isFixedPopupWidth.Value;
			}

			return xArrowSizeCombo;
		}
	}
}
