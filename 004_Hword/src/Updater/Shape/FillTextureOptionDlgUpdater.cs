/*
 * Adds nothing to HwordUpdater; every behavior comes from the base class.
 */
using HncParameterSetModule;
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using System.Windows;
namespace Hword.Updater.Shape
{
	class FillTextureOptionDlgUpdater : HwordUpdater
	{
	}
}
