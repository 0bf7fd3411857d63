// Stand-in for Hnc.Controls.Panels.Linear of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
