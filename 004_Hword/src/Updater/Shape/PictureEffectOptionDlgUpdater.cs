/*
 * Inherits the whole enable rule from PictureEffectButtonUpdater, so it follows that button
 * exactly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Shape
{
	class PictureEffectOptionDlgUpdater : PictureEffectButtonUpdater
	{
	}
}
