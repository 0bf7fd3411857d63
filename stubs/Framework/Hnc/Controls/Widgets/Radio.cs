// Stand-in for Hnc.Controls.Widgets.Radio of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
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
        public event global::System.EventHandler BindCommanding;
        public void BindSelect(global::HncParameterSetModule.HncParameterSet set, int arg1, int arg2) { }
        public void SetEnable(int i, bool isEnable) { }
        public global::System.Collections.Generic.IList<global::Hnc.Controls.Widgets.Radio> GetSiblings() { return default(global::System.Collections.Generic.IList<global::Hnc.Controls.Widgets.Radio>); }

        public Data GetItemAt(int index) { return null; }
    }
}
