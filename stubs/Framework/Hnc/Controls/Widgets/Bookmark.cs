// Stand-in for Hnc.Controls.Widgets.Bookmark of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    // Stand-in for the framework's bookmark list widget.
    public class Bookmark : Widget
    {
        public Bookmark(Engine engine) : base(engine)
        {
        }

        public object SelectedItem { get; set; }
    }
}
