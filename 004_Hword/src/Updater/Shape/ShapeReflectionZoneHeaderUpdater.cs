/*
 * Reuses the shared effect-zone header logic with the reflection zone id; reflection shows as none
 * only when the reflection size item exists.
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
	class ShapeReflectionZoneHeaderUpdater : ShapeEffectZoneHeaderUpdater
	{
		public ShapeReflectionZoneHeaderUpdater()
			: base((int)CommandID.ITEM_REFLECTION_ZONE)
		{
		}
	}
}
