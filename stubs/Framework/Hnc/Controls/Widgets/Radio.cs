// Stand-in for Hnc.Controls.Widgets.Radio of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Radio : Widget, ICheckable, ISelectEditable
    {
        public Radio(Engine engine) : base(engine)
        {
        }

        public bool? IsChecked { get; set; }

        public int SelectedIndex { get; set; }

        public string Text { get; set; }

        public Data GetItemAt(int index) { return null; }
    }
}
