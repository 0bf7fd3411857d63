/*
 * Loads an "XGroupButton" element in one of two ways. When the caller passes a single lazy view,
 * it fills that view's children from the element's command, panel and widget child nodes;
 * otherwise it builds a button. The button shows the image of the item selected in its PopupList,
 * which must be assigned before any of its methods run, and only group 0 is handled by the
 * selection methods.
 */
using System.Collections.Generic;
using System.Xml;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Frame;
using Hnc.Frame.Loader;

namespace Hwp.XControl
{
    public class XGroupButtonLoader : ButtonLoader
    {
        public XGroupButtonLoader(FrameEngine frameEngine) : 
            base(frameEngine)
        {
        }

        public override View Load(XmlNode node, ContainerType containerType = 0, params object[] args)
        {
            if (node == null || "XGroupButton" != node.Name)
                return null;
            
            // With exactly one ILazyView argument, no button is created and the lazy view is
            // returned in its place.
            if (args.Length == 1 && args[0] is ILazyView)
            {
                var lazyView = args[0] as ILazyView;            
                if (node.HasChildNodes)
                {
                    foreach (XmlNode subNode in node.ChildNodes)
                    {
                        if (Loader.IsIgnoringNode(subNode))
                            continue;

                        // Child nodes of any other kind are skipped without notice.
                        if (IsCommandItem(subNode) || IsPanel(subNode) || IsWidget(subNode))
                            lazyView.Children.Add(FrameEngine.UxXmlLoader.LoadView(subNode, containerType));
                    }
                }
                return lazyView as View;
            }

            XGroupButton button = new XGroupButton(FrameEngine.ControlEngine);
            LoadAttr(button, containerType, node);
            return button;
        }
    }

    public sealed class XGroupButton : Button
    {
        public List PopupList { get; set; }

        public XGroupButton(Hnc.Controls.Engine engine) : base(engine) 
        {
        }

        public void UpdateContent()
        {
            // An item without an image leaves the button's current image unchanged.
            if (PopupList.SelectedItem != null && PopupList.SelectedItem.Image != null)
                Image = PopupList.SelectedItem.Image;
        }

        public void SetCurSel(int groupIndex, int itemIndex)
        {
            // Any group other than 0, or an item index at or past the item count, is ignored and
            // the selection stays as it was.
            if (groupIndex == 0)
            {
                if (itemIndex < (int) PopupList.ItemsCount)
                {
                    PopupList.SelectedIndex = itemIndex;
                    UpdateContent();
                }
            }
        }

        public bool GetCurSel(out int groupIndex, out int itemIndex)
        {
            // Outputs are zeroed first, so the caller receives 0 and 0 along with false when
            // nothing is selected.
            groupIndex = 0;
            itemIndex = 0;

            if (PopupList.SelectedItem == null)
                return false;

            itemIndex = PopupList.SelectedIndex;
            return true;
        }
    }
}
