// Stand-in for Hnc.Controls.Widgets.DatePicker of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class DatePicker : Widget
    {
        public DatePicker(Engine engine) : base(engine)
        {
        }

        public Hnc.Controls.Native.DatePickerImpl GetImpl()
        {
            return GetNativeImpl() as Hnc.Controls.Native.DatePickerImpl;
        }
    }
}
