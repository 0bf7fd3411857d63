/*
 * Declares an updater whose only member is a parameterless constructor forwarding to the base, so
 * all its behavior comes from HwordUpdater.
 */
using System.Windows;
using System.Windows.Automation;
using static Hnc.Controls.AttrType;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.File
{
	class TempateDlgUpdater : HwordUpdater
	{
		public TempateDlgUpdater()
			: base()
		{
		}
	}
}
