using Hnc.Controls;
using Hnc.Controls.Ribbon;
using Hnc.Controls.Ribbon.CommandBars;
using Hnc.Controls.Widgets;
using System.Windows;
using Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.MailMerge
{
	/// <summary>
	/// Behaviour is entirely inherited from HwordActor.
	/// </summary>
	internal class PreviewResultActor : HwordActor
	{
	}
}
