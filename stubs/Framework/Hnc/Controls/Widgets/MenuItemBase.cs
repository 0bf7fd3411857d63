// Stand-in for Hnc.Controls.Widgets.MenuItemBase of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class MenuItemBase : Widget, ICheckable
    {
        public MenuItemBase(Engine engine) : base(engine)
        {
        }

        public bool? IsChecked { get; set; }
        public int Tag { get; set; }
    }
}
