// Stand-in for Hnc.Controls.Widgets.Widget of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Widget : View
    {
        public Widget(Engine engine) : base(engine)
        {
        }
        public global::Hnc.Controls.Widgets.Widget Parent { get; set; }
        public bool IsEnabled { get; set; }
        public global::Hnc.Controls.Command CommandRef { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public Widget() { }
        public virtual void Update(int flag) { }
        public virtual global::Hnc.Controls.Widgets.Widget Find(string id, bool descendant) { return default(global::Hnc.Controls.Widgets.Widget); }
        public virtual global::System.Windows.FrameworkElement GetNativeImpl() { return default(global::System.Windows.FrameworkElement); }
        protected virtual void Dispose(bool disposing) { }
        public global::System.Windows.Thickness Margin { get; set; }
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
    }
}
