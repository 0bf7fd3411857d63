/*
 * Copies from the dictionary result control when run with non-null arguments.
 */
using System.Windows.Controls;

using Hnc.Controls;

namespace Hword.Actor.DicSearch
{
	class DicCtrlCopyActor : DicSearchActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false;
			}

			this.dicCtrl.Copy();

			return true;
		}
	}
}
