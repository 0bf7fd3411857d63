using Hnc.Controls;
using Hnc.Office.Controls.Native;

namespace Hword.Actor.DicSearch
{
	/// <summary>
	/// Toggles the dvsMeaning view flag while leaving the other flags as they are, then searches
	/// again with the current dictionary and text.
	/// </summary>
	class MeaningActor : DicSearchActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false;
			}

			DicCtrlViewStyle checkState = (DicCtrlViewStyle)this.dicCtrl.DicManager.GetCheckState();

			if ( ( checkState & DicCtrlViewStyle.dvsMeaning ) != DicCtrlViewStyle.dvsMeaning )
			{
				this.dicCtrl.DicManager.SetCheckState( (int)( checkState | DicCtrlViewStyle.dvsMeaning ) );
			}
			else
			{
				this.dicCtrl.DicManager.SetCheckState( (int)( checkState & ~DicCtrlViewStyle.dvsMeaning ) );
			}

			this.SearchKeyword( this.selectDicComboEditable.Text, this.searchWordCombo.EditingText );

			return true;
		}
	}
}
