// Stand-in for Hnc.Controls.Panels.Linear of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Panels
{
    public class Linear : Panel
    {
        public Linear(Engine engine) : base(engine)
        {
        }

        public bool Vert { get; set; }

        public void Add(View view)
        {
            Children.Add(view);
        }
    }
}
