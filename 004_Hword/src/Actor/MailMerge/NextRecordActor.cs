/*
 * Declares no members, so everything comes from HwordActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;

namespace Hword.Actor.MailMerge
{
	internal class NextRecordActor : HwordActor
	{
	}
}
