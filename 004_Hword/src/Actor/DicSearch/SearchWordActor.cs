/*
 * Runs the shared Search only while the search-word combo is editing; otherwise, or when the
 * search fails, returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.DicSearch
{
	class SearchWordActor : DicSearchActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false;
			}

			if ( this.searchWordCombo.IsEditing )
			{
				if ( Search( args.Sender as Hnc.Controls.Widgets.Widget ) )
				{
					return true;
				}
			}

			return false;
		}
	}
}
