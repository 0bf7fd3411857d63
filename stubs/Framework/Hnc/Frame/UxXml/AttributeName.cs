// Stand-in for Hnc.Frame.UxXml.AttributeName of the outside UI framework, used by Hword and Hwp.Dlg: constants the callers name.
using System;

namespace Hnc.Frame.UxXml
{
    /// <summary>
    /// Each constant holds its own member name as its text, so the stub names no other spelling.
    /// </summary>
    public static class AttributeName
    {
        public const string Caption = "Caption";
        public const string ColCount = "ColCount";
        public const string Command = "Command";
        public const string DataSource = "DataSource";
        public const string DefaultHeight = "DefaultHeight";
        public const string DefaultWidth = "DefaultWidth";
        public const string HasBorder = "HasBorder";
        public const string Image = "Image";
        public const string IsEditable = "IsEditable";
        public const string IsFixedColCount = "IsFixedColCount";
        public const string IsFixedPopupWidth = "IsFixedPopupWidth";
        public const string IsMenuStyle = "IsMenuStyle";
        public const string IsNumeric = "IsNumeric";
        public const string IsStretch = "IsStretch";
        public const string ItemSizeStyle = "ItemSizeStyle";
        public const string RowCount = "RowCount";
        public const string SelectedIndex = "SelectedIndex";
        public const string SelectionMode = "SelectionMode";
        public const string Style = "Style";
    }
}
