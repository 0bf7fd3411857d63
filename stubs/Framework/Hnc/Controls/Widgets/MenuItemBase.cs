// Stand-in for Hnc.Controls.Widgets.MenuItemBase of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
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
        public global::Hnc.Controls.Widgets.MenuItemBase FindByCommandName(string arg0) { return default(global::Hnc.Controls.Widgets.MenuItemBase); }
        public global::Hnc.Controls.Widgets.MenuItemBase Add(string unknownAuthor, string arg1) { return default(global::Hnc.Controls.Widgets.MenuItemBase); }
        public void RemoveAt(int nIndex) { }
        public int FindIndexByCommandName(string arg0) { return default(int); }
        public global::Hnc.Controls.Widgets.MenuItemBase FindByCommandName(string arg0, bool arg1) { return default(global::Hnc.Controls.Widgets.MenuItemBase); }
        public global::Hnc.Controls.Views.View GetAt(int nIndex) { return default(global::Hnc.Controls.Views.View); }
        public int FindIndexById(string trackChangeAuthors) { return default(int); }
        public void SetTextColor(global::System.Windows.Media.Color argbValue) { }
        public global::Hnc.Controls.Widgets.MenuItemBase Add(string strNoName, string arg1, object arg2) { return default(global::Hnc.Controls.Widgets.MenuItemBase); }
        public object FindByCaption(string strNoName) { return default(object); }
        public int Tag { get; set; }
        public global::Hnc.Controls.Widgets.MenuItemBase Add(string columnName, string arg1, global::Hnc.Controls.Image arg2, string arg3) { return default(global::Hnc.Controls.Widgets.MenuItemBase); }
        public void Clear() { }
        public int MaxWidth { get; set; }
    }
}
