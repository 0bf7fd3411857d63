// Stand-in for Hnc.Controls.Native.DatePickerImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class DatePickerImpl : System.Windows.Controls.DatePicker
    {

        public DateTime? DateStart { get; set; }

        public DateTime? DateEnd { get; set; }
    }
}
