using Hnc.Controls;
using Hnc.Office.Controls.Native;

namespace Hword.Actor.DicSearch
{
	/// <summary>
	/// Toggles the dvsAll view flag while leaving the other flags as they are, then searches again
	/// with the current dictionary and text.
	/// </summary>
	class ChangeTypeActor : DicSearchActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false;
			}

			DicCtrlViewStyle checkState = (DicCtrlViewStyle)this.dicCtrl.DicManager.GetCheckState();

			if ( ( checkState & DicCtrlViewStyle.dvsAll ) != DicCtrlViewStyle.dvsAll )
			{
				this.dicCtrl.DicManager.SetCheckState( (int)( checkState | DicCtrlViewStyle.dvsAll ) );
			}
			else
			{
				this.dicCtrl.DicManager.SetCheckState( (int)( checkState & ~DicCtrlViewStyle.dvsAll ) );
			}

			this.SearchKeyword( this.selectDicComboEditable.Text, this.searchWordCombo.EditingText );

			return true;
		}
	}
}
