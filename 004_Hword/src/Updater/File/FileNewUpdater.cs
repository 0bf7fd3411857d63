/*
 * Declares an updater whose only member is a parameterless constructor forwarding to the base, so
 * all its behavior comes from HwordUpdater.
 */
using System.Windows;
using System.Windows.Automation;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HncParameterSetModule;

namespace Hword.Updater.File
{
	class FileNewUpdater : HwordUpdater
	{
		#region Protected abstract OnExpandVisible method
		public FileNewUpdater()
            : base()
		{
		}
		#endregion

        
    }
}
