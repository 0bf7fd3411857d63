/*
 * Reports no current texture: OnGetSelectedIndex returns -1 for every id, so the list never marks
 * an entry as selected.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

using static Hnc.Controls.AttrType;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
	class FillTextureListUpdater : HwordSelectEditableUpdater
	{
		protected override int OnGetSelectedIndex(string id)
		{
			return -1;
		}
	}
}
