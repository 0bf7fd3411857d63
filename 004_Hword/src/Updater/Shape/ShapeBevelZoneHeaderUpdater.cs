/*
 * Reuses the shared effect-zone header logic, passing the bevel zone id so the radio buttons
 * reflect the selected shape's bevel.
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
	class ShapeBevelZoneHeaderUpdater : ShapeEffectZoneHeaderUpdater
	{
		public ShapeBevelZoneHeaderUpdater()
			: base((int)CommandID.ITEM_BEVEL_ZONE)
		{
		}
	}
}
