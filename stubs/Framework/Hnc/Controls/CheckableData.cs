// Stand-in for Hnc.Controls.CheckableData of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public class CheckableData : Data
    {

        public bool IsChecked { get; set; }

        public CheckableData()
        {
        }

        public CheckableData(string caption, Image image = null, object tag = null) : base(caption, image, tag)
        {
        }
    }
}
