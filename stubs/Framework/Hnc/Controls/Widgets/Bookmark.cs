// Stand-in for Hnc.Controls.Widgets.Bookmark of the outside UI framework, used by Hword and Hwp.Dlg: the bookmark list widget; a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Bookmark : Widget
    {
        public Bookmark(Engine engine) : base(engine)
        {
        }

        public object SelectedItem { get; set; }
    }
}
