// Stand-in for Hnc.Controls.Widgets.DatePicker of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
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
