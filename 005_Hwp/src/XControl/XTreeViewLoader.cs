/*
 * Builds an XTreeView from a UI XML element named "XTreeView" and returns null for any other or
 * missing node. It resolves the element's command, optional default size and common widget
 * attributes. If a TreeAgent child element exists, it creates an agent bound to the view and
 * subscribes the view's OnAgentCommand to the agent's Commanding event, which drives the clipboard
 * copy.
 */
using System.Xml;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Frame.Loader;
using Hnc.Frame.UxXml;

namespace Hwp.XControl
{
	/// <summary>
	/// XTreeView 로더 입니다.
	/// </summary>
	public class XTreeViewLoader : ViewLoader
	{
		public XTreeViewLoader(Hnc.Frame.FrameEngine frameEngine) : base(frameEngine)
		{
			
		}

		/// <summary>
		/// Load(뷰로딩 메소드) 입니다.
		/// </summary>
		public override View Load(XmlNode node, ContainerType containerType = default(ContainerType), params object[] args)
		{
			if (node == null || "XTreeView" != node.Name)
				return null;
			
			XTreeView view = new XTreeView(FrameEngine.ControlEngine);
			Command cmd = FrameEngine.CommandManager.GetCommand(Loader.ConvertString(node.Attributes[AttributeName.Command]));
			double? defaultWidth = Loader.ConvertDouble(node.Attributes[AttributeName.DefaultWidth]);
			double? defaultHeight = Loader.ConvertDouble(node.Attributes[AttributeName.DefaultHeight]);

			SetWidgetAttrs(view, node);
			view.CommandRef = cmd;
			view.ContainerType = containerType;

			// A size is applied only when its attribute parses to a value.
			if (defaultWidth.HasValue) view.DefaultWidth = defaultWidth;
			if (defaultHeight.HasValue) view.DefaultHeight = defaultHeight;

			TreeAgent agent = null;
			if (HasChildNodes(node))
			{
				foreach (XmlNode childNode in node.ChildNodes)
				{
					if (Loader.IsIgnoringNode(childNode))
						continue;

					// With several TreeAgent children, each one builds an agent, but only the last
					// is kept and subscribed.
					if (childNode.Name == Hnc.Frame.UxXml.ElementName.TreeAgent)
					{
						agent = new TreeAgent(FrameEngine.ControlEngine, view);
						Command agentCmd = FrameEngine.CommandManager.GetCommand(Loader.ConvertString(childNode.Attributes[AttributeName.Command]));

						SetWidgetAttrs(agent, childNode);
						agent.CommandRef = agentCmd;
					}
				}
			}
			// Stays null when no TreeAgent child exists, and then no handler is attached.
			view.TreeAgent = agent;
			if (agent != null)
				agent.Commanding += view.OnAgentCommand;

			return view;
		}
	}
}
