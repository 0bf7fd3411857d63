/*
 * Shows the drop cap options and binds them to the dialog's parameter set. Two spins are bound to
 * items 3 and 4, and three buttons for items 0, 1 and 2 act as one exclusive group. OnInitDialog
 * runs InitComponent and then UpdateEnable. BindGroupButton puts each button in checkableList.
 * When a button is pressed, Checkable_Commanding checks that button alone, writes 1 or 0 into each
 * of the three items and recomputes the enable state. The options group box is disabled while the
 * "None" button is checked. OnInitFocus focuses the button whose item holds 1.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
	public class DropCapOptionDlg : ParameterSetDlg
	{
		
		#region create widgets code

		public enum SetId : int
		{
			Main = 0
		}
		public enum ItemId : int
		{
			None = -1,
			IDC_BUTTON_None = 0,
			IDC_BUTTON_Body = 1,
			IDC_BUTTON_Margin = 2,
			IDC_SPIN_LinesToDrop = 3,
			IDC_SPIN_FromText = 4,
			IDC_FromText = 5,
			IDC_LinesToDrop = 6
		}

		#endregion

		public DropCapOptionDlg( Engine engine )
			: base( engine, "hword_dropcap_dlg.xml" )
		{
			// The list is created here so that BindGroupButton, which runs during OnInitDialog,
			// can add to it.
			checkableList = new System.Collections.Generic.List<ICheckable>( );
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			
			InitComponent( );
			// UpdateEnable has to follow InitComponent because it reads IsChecked, and
			// BindGroupButton sets that from the parameter set.
			UpdateEnable( );
		}
		#region IDisposable 멤버

		protected override void Dispose(bool disposing)
		{
			// The disposed flag turns a second Dispose call into a no-op, so the list is cleared
			// and the base is disposed only once.
			if ( disposed ) return;

			if ( disposing )
			{
				checkableList.Clear( );
			}
			base.Dispose( disposing );
			disposed = true;
		}
		#endregion

		protected override void OnInitFocus()
		{
			base.OnInitFocus();
			//None
			Button button = this.Find( "IDC_BUTTON_None" ) as Button;
			// The three buttons are checked in order. If more than one item holds 1, the last
			// Focus call wins, so Margin wins over Body and Body wins over None.
			if ( button != null && Set.ItemExist( 0 ) )
			{
				if ( Set.GetInt( 0 ) == 1 )
					button.Focus( );
			}

			//In text
			button= this.Find( "IDC_BUTTON_Body" ) as Button;
			if ( button != null && Set.ItemExist( 1 ) )
			{
				if ( Set.GetInt( 1 ) == 1 )
					button.Focus( );
			}

			//In margin
			button = this.Find( "IDC_BUTTON_Margin" ) as Button;
			if ( button != null && Set.ItemExist( 2 ) )
			{
				if ( Set.GetInt( 2 ) == 1 )
					button.Focus( );
			}
		}

		private void InitComponent()
		{
			// line to drop
			Spin spin = this.Find( "IDC_SPIN_LinesToDrop" ) as Spin;
			if ( spin != null )
			{
				Binder.BindNumberEdit( spin, this.Set, 3, 2 );
			}

			Spin spinFromText = this.Find( "IDC_SPIN_FromText" ) as Spin;
			if ( spinFromText != null )
			{
				spinFromText.Min = 0;
				// The 0 to 31676 range is set on the spin before it is bound to item 4.
				spinFromText.Max = 31676;
				Binder.BindNumberEdit( spinFromText, this.Set, 4, 10 );
			}

			Button buttonNone = this.Find( "IDC_BUTTON_None" ) as Button;
			if ( buttonNone != null )
			{
				BindGroupButton( buttonNone, Set, 0 );
			}

			Button buttonBody = this.Find( "IDC_BUTTON_Body" ) as Button;
			if ( buttonBody != null )
			{
				BindGroupButton( buttonBody, Set, 1 );
			}

			Button buttonMargin = this.Find( "IDC_BUTTON_Margin" ) as Button;
			if ( buttonMargin != null )
			{
				BindGroupButton( buttonMargin, Set, 2 );
			}
		}
		/// <summary>
		/// 나머지 컨트롤의 Enable/Disable 상태를 업데이트합니다.
		/// </summary>
		private void UpdateEnable()
		{
			Button noneButton = this.Find( "IDC_BUTTON_None" ) as Button;
			if( noneButton != null )
			{
				// IsChecked is a nullable bool, so a null state counts as unchecked and leaves the
				// options group enabled.
				if ( noneButton.IsChecked == true )
				{
					(this.Find("IDC_GroupBox_Options") as GroupBox).IsEnabled = false;
				}
				else
				{
					(this.Find("IDC_GroupBox_Options") as GroupBox).IsEnabled = true;
				}
			}
		}
		#region RadioButton 연계하여 동작 시키기 도우미 코드
		/// <summary>
		/// DlgSet과 체크버튼을 바인딩시킵니다. 체크 버튼즈를 배열시킵니다.
		/// </summary>
		/// <param name="checkable">ICheckable형식의 체크버튼</param>
		/// <param name="dlgSet">바인드 시킬 DlgSet</param>
		/// <param name="itemId">바인드시킬 Item ID</param>
		private void BindGroupButton(ICheckable checkable, HncParameterSet dlgSet, int itemId )
		{
			if ( dlgSet == null )
				return;

			// If the item is missing, the button keeps its default check state, but it is still
			// wired up and added to the group.
			if ( dlgSet.ItemExist( itemId ) == true )
			{
				checkable.IsChecked = ( dlgSet.GetInt( itemId ) == 1 );
			}
			checkable.Commanding += new EventHandler( Checkable_Commanding );
			// BindTag holds the item id. Checkable_Commanding reads it back both to identify the
			// pressed button and to know which item each list entry writes.
			checkable.BindTag = itemId;
			checkableList.Add( checkable );
		}

		void Checkable_Commanding( object sender, EventArgs e )
		{			
			int selectedItemId, arrIndex;
			selectedItemId = (int)(sender as ICheckable).BindTag;
			
			if ( checkableList == null )
				return;
			if ( checkableList.Count == 0 )
				return;

			foreach ( ICheckable checkable in checkableList )
			{
				arrIndex = (int)checkable.BindTag;

				// Example: pressing Body (tag 1) leaves only Body checked and writes 0, 1 and 0
				// into items 0, 1 and 2.
				checkable.IsChecked = ( arrIndex == selectedItemId );
				Set.SetInt( arrIndex, 2, checkable.IsChecked==true?1:0 );
			}
			// This runs after every item is written, so the options group follows the new state of
			// the None button.
			UpdateEnable( );
		}
		
		#endregion

		#region 멤버 변수

		private IList<ICheckable> checkableList;
		private bool disposed;
		#endregion
	}
}
