// Stand-in for Hnc.Controls.Native.AttrItem of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public class AttrItem
    {
        public ItemType DataType { get; set; }

        public string Group { get; set; }

        public string Caption { get; set; }

        public object Data { get; set; }
    }
}
