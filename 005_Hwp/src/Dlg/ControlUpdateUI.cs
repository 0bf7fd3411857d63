/*
 * Declares delegate types for control events, keyed by control id and event name (one also
 * carrying an integer), and for tag-based UI updates.
 */
using System.Windows;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hwp.XControl;

namespace Hwp.Dlg
{
	public delegate void ControlEventHandler( string id, string eventName );
	public delegate void ControlEventHandlerWithParam( string id, string eventName, int param );
	public delegate void ControlUpdateUI( string tag );
}
