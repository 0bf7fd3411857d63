/*
 * Sends the committed search-word text to the manager's web dictionary search and returns true.
 */
using Hnc.Controls;

namespace Hword.Actor.DicSearch
{
	class InternetDicActor : DicSearchActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false;
			}

			this.dicCtrl.DicManager.SearchWebDic( this.searchWordComboEditable.Text );

			return true;
		}
	}
}
