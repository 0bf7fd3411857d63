/*
 * Runs the shared Search with the sender as a widget and returns its result.
 */
using Hnc.Controls;

namespace Hword.Actor.DicSearch
{
	class SearchDicActor : DicSearchActor
	{
		protected override bool OnRun( RunEventArgs args )
		{			
			if ( args == null )
			{
				return false;
			}

			if ( Search( args.Sender as Hnc.Controls.Widgets.Widget ) )
			{
				return true;
			}

			return false;
		}
	}
}
