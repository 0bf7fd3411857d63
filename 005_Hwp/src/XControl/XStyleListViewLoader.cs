/*
 * Builds a two-column list view for "XStyleListView" elements. Both columns are left-aligned text,
 * and their captions come from the engine's string table. The view is backed by an empty DataTable
 * with matching columns. The view type only adds a slot for a dialog implementation, which this
 * loader leaves unset.
 */
using System.Collections.Generic;
using System.Xml;
using System.Windows;
using System.Text;
using System.Data;

using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Frame.UxXml;

using XControlDialogImpl = global::XControl.XControlDialogImpl;

namespace Hwp.XControl
{
    public class XStyleListViewLoader : ViewLoader
    {
        public XStyleListViewLoader(FrameEngine frameEngine) : 
            base(frameEngine)
        {
        }

        public override View Load(XmlNode node, ContainerType containerType = 0, params object[] args)
        {
            if (node == null || "XStyleListView" != node.Name)
                return null;

            List<ListViewHeaderData> headerList = new List<ListViewHeaderData>();
            DataTable dt = new DataTable();

            string caption = FrameEngine.ControlEngine.StringManager.GetString("IDS_Name", false);
            // Each column's binding is its localized caption, so the DataTable column name and the
            // header binding always match. If two captions resolved to the same text, adding the
            // second DataColumn would throw a duplicate-name exception.
            string binding = caption;
            headerList.Add(new ListViewHeaderData(caption, binding, ListViewItemStyle.Text, double.NaN, TextAlignment.Left));
            dt.Columns.Add(new DataColumn(binding));

            caption = FrameEngine.ControlEngine.StringManager.GetString("IDS_MacroShortKey", false);
            binding = caption;
            headerList.Add(new ListViewHeaderData(caption, binding, ListViewItemStyle.Text, double.NaN, TextAlignment.Left));
            dt.Columns.Add(new DataColumn(binding));

            // Header list and table are built before the view, and the column order here is the
            // order on screen.
            XStyleListView listView = new XStyleListView(FrameEngine.ControlEngine, headerList, dt);

            int? rowCount = Loader.ConvertInt(node.Attributes[AttributeName.RowCount]);
            int? colCount = Loader.ConvertInt(node.Attributes[AttributeName.ColCount]);
            bool? isFixedColCount = Loader.ConvertNullableBool(node.Attributes[AttributeName.IsFixedColCount]);
            SelectionMode? selectionMode = Loader.ConvertSelectionMode(node.Attributes[AttributeName.SelectionMode]);
            int? selectedIndex = Loader.ConvertInt(node.Attributes[AttributeName.SelectedIndex]);
            ListItemStyle? style = Loader.ConvertListItemStyle(node.Attributes[AttributeName.Style]);
            ItemSizeStyle? itemSizeStyle = Loader.ConvertItemSizeStyle(node.Attributes[AttributeName.ItemSizeStyle]);

            Hnc.Controls.Command command = FrameEngine.CommandManager.GetCommand(Loader.ConvertString(node.Attributes[AttributeName.Command]));

            // Only the generic widget attributes, the command and the help tooltip are applied to
            // the view.
            SetWidgetAttrs(listView, node);
            listView.CommandRef = command;
            SetHelpToolTip(listView, containerType);

            return listView;
        }
    }

    public sealed class XStyleListView : ListView
    {
        public XControlDialogImpl XControlImpl { get; set; }

        public XStyleListView(Hnc.Controls.Engine engine, List<ListViewHeaderData> header, DataTable data) : 
            base(engine, header, data)
        {
        }
    }
}
