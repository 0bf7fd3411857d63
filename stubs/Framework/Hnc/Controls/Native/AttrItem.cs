// Stand-in for Hnc.Controls.Native.AttrItem of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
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
