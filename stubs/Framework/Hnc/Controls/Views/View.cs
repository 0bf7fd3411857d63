// Stand-in for Hnc.Controls.Views.View of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Views
{
    public class View : IView, IDisposable
    {
        public View(Engine engine)
        {
            Engine = engine;
        }

        public Engine Engine { get; set; }

        public string Id { get; set; }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
