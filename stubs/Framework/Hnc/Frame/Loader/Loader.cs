// Stand-in for Hnc.Frame.Loader.Loader of the outside UI framework, used by Hword and Hwp.Dlg: the layout loader's attribute converters: an attribute
// converts to its text (or null when absent).
using System;
using System.Xml;

namespace Hnc.Frame.Loader
{
    /// <summary>
    /// The numeric and boolean converters parse with TryParse, doubles in the invariant culture,
    /// and give null for an absent or unparsable attribute; the enum converters and IsIgnoringNode
    /// return null or false whatever they get.
    /// </summary>
    public static class Loader
    {
        public static string ConvertString(XmlAttribute attr)
        {
            return attr == null ? null : attr.Value;
        }

        public static string ConvertId(XmlAttribute attr)
        {
            return attr == null ? null : attr.Value;
        }

        public static int? ConvertInt(XmlAttribute attr)
        {
            int value;
            return attr != null && int.TryParse(attr.Value, out value) ? value : (int?)null;
        }

        public static double? ConvertDouble(XmlAttribute attr)
        {
            double value;
            return attr != null && double.TryParse(attr.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : (double?)null;
        }

        public static bool? ConvertNullableBool(XmlAttribute attr)
        {
            bool value;
            return attr != null && bool.TryParse(attr.Value, out value) ? value : (bool?)null;
        }

        public static Hnc.Controls.Native.ComboItemStyle? ConvertComboItemStyle(XmlAttribute attr)
        {
            return null;
        }

        public static Hnc.Controls.ItemSizeStyle? ConvertItemSizeStyle(XmlAttribute attr)
        {
            return null;
        }

        public static Hnc.Controls.ListItemStyle? ConvertListItemStyle(XmlAttribute attr)
        {
            return null;
        }

        public static Hnc.Controls.SelectionMode? ConvertSelectionMode(XmlAttribute attr)
        {
            return null;
        }

        public static bool IsIgnoringNode(XmlNode node)
        {
            return false;
        }
    }
}
