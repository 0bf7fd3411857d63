/*
 * Repeats the stored keyword in the newly selected dictionary when one is selected and a keyword
 * exists, and always returns true.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.DicSearch
{
	class SelectDicActor : DicSearchActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			int index = this.selectDicCombo.SelectedIndex;
			string keyword = userKeyword;

			if ( -1 < index && !string.IsNullOrEmpty( keyword ) && !string.IsNullOrEmpty( keyword ) )
			{
				this.SearchKeyword( this.selectDicComboEditable.Text, keyword );
			}

			return true;
		}
	}
}
