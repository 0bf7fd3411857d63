// Stand-in for Hnc.Controls.Native.DatePickerImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public class DatePickerImpl : System.Windows.Controls.DatePicker
    {

        public DateTime? DateStart { get; set; }

        public DateTime? DateEnd { get; set; }
    }
}
