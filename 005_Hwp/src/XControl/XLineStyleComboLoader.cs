/*
 * Builds a compact combo of line styles from an "XLineStyleCombo" element. Its items come from a
 * named data source or, failing that, from the element's data children. When no source reached the
 * constructor, InitializeData fills the list from a dash style source, trimming entries by option
 * and optionally leaving out the first entry. GetCurStyle and SetCurStyle convert between a list
 * index and a style value.
 */
using System.Windows;
using System.Xml;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Frame.UxXml;

using XControlDialogImpl = global::XControl.XControlDialogImpl;

namespace Hwp.XControl
{
    public class XLineStyleComboLoader : ViewLoader
    {
        public XLineStyleComboLoader(FrameEngine frameEngine) : 
            base(frameEngine)
        {
        }
        
        public override View Load(XmlNode node, ContainerType containerType = 0, params object[] args)
        {
            if (node == null || "XLineStyleCombo" != node.Name)
                return null;

            // The named source takes priority; child data elements are read only when it is
            // missing and the element has children.
            DataSource ds = FrameEngine.DataSourceManager.GetAt(Loader.ConvertId(node.Attributes[AttributeName.DataSource]));
            if (ds == null && HasChildNodes(node))
            {
                ds = new DataSource(FrameEngine.ControlEngine);
                foreach (XmlNode dataNode in node.ChildNodes)
                {
                    if (Loader.IsIgnoringNode(dataNode) || dataNode.Name != ElementName.Data)
                        continue;

                    bool isAbsPath = false;
                    ds.Add(new Data(
                        GetCaption(dataNode.Attributes[AttributeName.Caption], containerType), 
                        GetImage(dataNode.Attributes[AttributeName.Image], ref isAbsPath)));
                }
            }

            XLineStyleCombo combo = new XLineStyleCombo(FrameEngine.ControlEngine, ds);

            int? rowCount = Loader.ConvertInt(node.Attributes[AttributeName.RowCount]);
            int? colCount = Loader.ConvertInt(node.Attributes[AttributeName.ColCount]);
            bool? isFixedColCount = Loader.ConvertNullableBool(node.Attributes[AttributeName.IsFixedColCount]);
            SelectionMode? selectionMode = Loader.ConvertSelectionMode(node.Attributes[AttributeName.SelectionMode]);
            int? selectedIndex = Loader.ConvertInt(node.Attributes[AttributeName.SelectedIndex]);
            ListItemStyle? style = Loader.ConvertListItemStyle(node.Attributes[AttributeName.Style]);
            ItemSizeStyle? itemSizeStyle = Loader.ConvertItemSizeStyle(node.Attributes[AttributeName.ItemSizeStyle]);

            Command command = FrameEngine.CommandManager.GetCommand(Loader.ConvertString(node.Attributes[AttributeName.Command]));

            SetWidgetAttrs(combo, node);
            SetCompatOptions(combo, node.FirstChild);
            combo.CommandRef = command;
            SetHelpToolTip(combo, containerType);

            if (selectedIndex != null)
                combo.SelectedIndex = (int) selectedIndex;

            // The manager is stored because InitializeData later looks up its item source through
            // it.
            combo.ContainerType = containerType;
            combo.DataSourceManager = FrameEngine.DataSourceManager;

            return combo;
        }
    }

    public sealed class XLineStyleCombo : Combo
    {
        public XControlDialogImpl XControlImpl { get; set; }
        public DataSourceManager DataSourceManager { get; set; }

        /// <summary>
        /// m_Option and m_HasNoLine are recorded by InitializeData, and m_HasNoLine also decides
        /// the index offset used by the style conversions.
        /// </summary>
        int m_Option;
        bool m_HasNoLine;
        bool m_UseDataSource;

        public XLineStyleCombo(Hnc.Controls.Engine engine, DataSource source = null) : base(engine, source)
        {
            // A source supplied here marks the items as external, so InitializeData will not
            // replace them.
            m_UseDataSource = (source != null);
            m_Option = 0;
            m_HasNoLine = false;
						XControlImpl = null;
            Style = Hnc.Controls.Native.ComboItemStyle.Compact;
        }

        public void InitializeData(int option, bool hasNoLine)
        {
            // The SOLID_DOUBLESLIM option is ignored entirely, and the earlier option and flag
            // values are kept.
            if (option == Native.SOLID_DOUBLESLIM)
                return;

            m_Option = option;
            m_HasNoLine = hasNoLine;
            
            // Option and flag are still recorded when items come from a supplied source, so the
            // style conversions follow the latest call.
            if (m_UseDataSource)
                return;

            RemoveAll();
            DataSource ds = DataSourceManager.GetAt("IDD_HwpDashStyleEx");

            // NORMAL drops the last six entries, MULTILINE the last two, and other options keep
            // all of them. With 20 entries and the no-line entry excluded, NORMAL lists indices 1
            // to 13.
            int toCount = ds.Count;
            if (m_Option == Native.NORMAL)
                toCount -= 6;
            else if (m_Option == Native.MULTILINE)
                toCount -= 2;
            else if (m_Option == Native.EXTENDED)
                toCount = toCount;

            for (int i = m_HasNoLine ? 0 : 1; i < toCount; i++)
            {
                Data data = ds.GetAt(i);
                AddItem(new ItemData(data.Caption, data.Image, 0));
            }
        }

        public int GetCurStyle()
        {
            // When nothing is selected, the result is -1.
            if (SelectedIndex < 0)
                return -1;

            return ((m_HasNoLine ? Native.HNCDR_LS_NULL : Native.HNCDR_LS_SOLID) + SelectedIndex);
        }

        public int SetCurStyle(int style)
        {
            int nPrevIndex = SelectedIndex;
            // Without the no-line entry, each style value is one higher than its list index, so
            // style 3 selects index 2. A value that maps below zero leaves the selection
            // unchanged, and the previous index is returned either way.
            int nIndex = style - (m_HasNoLine ? 0 : 1);

            if (nIndex >= 0)
                SelectedIndex = style - (m_HasNoLine ? 0 : 1);

            return nPrevIndex;
        }
    }
}
