// Stand-in for Hnc.Controls.Panels.Grid of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Panels
{
    public class Grid : Panel
    {
        public Grid(Engine engine) : base(engine)
        {
        }

        public void AddCol(double width, bool isStar, double min)
        {
        }

        public void AddRow(double height, bool isStar, double min)
        {
        }

        public void Add(View view, int row, int col, int rowSpan, int colSpan, int flag)
        {
            Children.Add(view);
        }
        public void Detach(global::Hnc.Controls.ScrollBar vertScrollbar) { }
        public void Add(global::Hnc.Controls.Widgets.Widget trackChangeView, int arg1, int arg2, int arg3, int arg4) { }
        public void Remove(global::Hnc.Controls.Widgets.Widget trackChangeView) { }
        public global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> GetRowWidget(int arg0) { return default(global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget>); }
        public void DeleteRow(int arg0) { }
        public int RowCount { get; set; }
        public void AddRow(double height, bool isStar) { }
        public global::Hnc.Controls.Widgets.Widget GetAt(int index) { return default(global::Hnc.Controls.Widgets.Widget); }
    }
}
