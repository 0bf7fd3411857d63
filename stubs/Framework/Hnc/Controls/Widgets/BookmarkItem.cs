// Stand-in for Hnc.Controls.Widgets.BookmarkItem of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Widgets
{
    public class BookmarkItem
    {
        public string Name { get; set; }

        public string Url { get; set; }
    }
}
