// Stand-in for Hnc.Controls.EventUtil of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public static class EventUtil
    {
        /// <summary>The routed event's name for routed event arguments; null for other arguments.</summary>
        public static string GetEventName(EventArgs e)
        {
            return e == null ? null : RoutedName(e);
        }

        private static string RoutedName(EventArgs e)
        {
            System.Windows.RoutedEventArgs routed = e as System.Windows.RoutedEventArgs;
            return routed != null && routed.RoutedEvent != null ? routed.RoutedEvent.Name : null;
        }
    }
}
