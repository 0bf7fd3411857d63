// Stand-in for Hnc.Controls.Widgets.BookmarkItem of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Widgets
{
    public class BookmarkItem
    {
        public string Name { get; set; }

        public string Url { get; set; }
    }
}
