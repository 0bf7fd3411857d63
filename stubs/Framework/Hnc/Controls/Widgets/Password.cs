// Stand-in for Hnc.Controls.Widgets.Password of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Password : Widget, ITextable
    {
        public Password(Engine engine) : base(engine)
        {
        }

        public string Text { get; set; }

        public int MaxLength { get; set; }

        public bool Editable { get; set; }
    }
}
