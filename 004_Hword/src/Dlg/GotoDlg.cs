using System;
using HncOfficeModule;


using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using System.Windows;
using System.Text;
using Hnc.Controls.Native;


namespace Hword.Dlg
{
	/// <summary>
	/// Go-to dialog. List index 0 to 6 is page, section, line, bookmark, footnote, endnote, memo.
	/// Index 3 (bookmark) swaps the number edit for a bookmark combo.
	/// </summary>
	public class GotoDlg : ParameterSetDlg
	{
		private List			mGotoWhatList;
		private Label			mGotoNumberLabel;
		private Edit			mGotoEdit;
		private Combo			mGotoBookmarkCombo;
		private Label			mGotoMsgLabel;
		private DialogButton	mPreviousButton;
		private DialogButton	mNextButton;
		private bool			disposed;

		/// <summary>
		/// Gets the selectedIndex of list
		/// </summary>
		public int SelectedIndexOfList { get { return mGotoWhatList.SelectedIndex; } }
		/// <summary>
		/// Null when no bookmark is selected, for example when BookmarkNames was empty.
		/// </summary>
		public string SelectedBookmarkName { 
			get 
			{ 
				int nSelectedIndex = mGotoBookmarkCombo.SelectedIndex;
				if ( nSelectedIndex != -1 )
				{
					return mGotoBookmarkCombo.ItemsSource.GetAt( nSelectedIndex ).Caption;
				}
				
				return null; 
			} 
		}
		/// <summary>
		/// Gets the inputed string of goto
		/// </summary>
		public string InputedText { get { return mGotoEdit.Text; } }

		/// <summary>
		/// Must be set before the dialog initialises, because the combo is filled only once in
		/// InitComponent.
		/// </summary>
		public string[] BookmarkNames { get; set; }

		public IActor EventHandlerOwner { get; set; }

		public GotoDlg( Engine engine )
			: base( engine, "hword_goto_dlg.xml" )
		{ 
		}

		protected override void Dispose( bool disposing)
		{
			if ( disposed )
				return;

			if ( disposing )
			{
				UnregisterEvent();
				EventHandlerOwner = null;
			}

			base.Dispose( disposing );

			disposed = true;
		}

		/// <summary>
		/// Called only from Dispose with disposing true.
		/// </summary>
		private void UnregisterEvent()
		{
			onPrev = null;
			onNext = null;
			onGoto = null;
		}

		public event RoutedEventHandler onPrev;
		public event RoutedEventHandler onNext;
		public event RoutedEventHandler onGoto;

		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			InitComponent();
		}

		private void InitComponent()
		{
			//Find in List mGotoWhatList
			List gotoWhatList = this.Find( "IDC_LIST_Goto", true ) as List;
			if ( gotoWhatList != null )
			{
				mGotoWhatList = gotoWhatList;

				mGotoWhatList.Commanding += mGotoWhatList_Commanding;
			}

			//Find in Label mGotoNumberLabel
			Label gotoNumberLabel = this.Find( "IDC_LABEL_Goto", true ) as Label;
			if ( gotoNumberLabel != null )
			{
				mGotoNumberLabel = gotoNumberLabel;

				// Relies on the goto list having been found just above; the label text depends on
				// its current selection.
				gotoNumberLabel.Caption = ChangeGotoNumberLabel( mGotoWhatList.SelectedIndex );
			}

			//Find in Edit mGotoEdit
			Edit gotoEdit = this.Find( "IDC_EDIT_Goto", true ) as Edit;
			if ( gotoEdit != null )
			{
				mGotoEdit = gotoEdit;
				// Input is capped at 255 characters.
				mGotoEdit.MaxLength = 255;
				
				gotoEdit.TextChanged += new System.Windows.Controls.TextChangedEventHandler( mGotoEdit_TextChanged );
			}

			//Find in Label mGotoMsgLabel
			Label gotoMsgLabel = this.Find( "IDC_LABEL_GoToExample", true ) as Label;
			if ( gotoMsgLabel != null )
			{
				mGotoMsgLabel = gotoMsgLabel;
			}

			Combo gotoBookmarkCombo = this.Find( "IDC_COMBO_Goto_Bookmark", true ) as Combo;
			if( gotoBookmarkCombo != null )
			{
				mGotoBookmarkCombo = gotoBookmarkCombo;
				if( BookmarkNames != null && BookmarkNames.Length > 0 )
				{
					foreach( string name in BookmarkNames )
					{
						gotoBookmarkCombo.AddItem( new Hnc.Controls.Data( name, ( Hnc.Controls.Image ) null, null ) );
					}
                    // Preselecting the first bookmark makes SelectedBookmarkName non-null as soon
                    // as any bookmark exists.
                    gotoBookmarkCombo.SelectedIndex = 0;
				}
			}

			//Find in Button PreviousButton
			DialogButton previousButton = this.Find( "IDC_Previous", false ) as DialogButton;
			if ( previousButton != null )
			{
				mPreviousButton = previousButton;

				previousButton.Commanding += mPreviousButton_Commanding;
			}

			//Find in Button NextButton
			DialogButton nextButton = Find( "IDC_Next", false ) as DialogButton; 
			if ( nextButton != null )
			{
				mNextButton = nextButton;

				nextButton.Commanding += new System.EventHandler( mNextButton_Commanding );
			}

			//Find in Button CloseButton
			DialogButton closeButton = Find( "IDC_Close", false ) as DialogButton;
			if ( closeButton != null )
			{
				closeButton.Commanding += new System.EventHandler( mCloseButton_Commanding );
			}

		}

		protected override void OnLoaded()
		{
			base.OnLoaded();
			// Typing can start at once without clicking into the edit.
			mGotoEdit.Focus();
		}

		/// <summary>
		/// Handler of the goto target list's commanding
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void mGotoWhatList_Commanding( object sender, EventArgs e )
		{
			int selected = mGotoWhatList.SelectedIndex;
			
			//To indicate whether the list selected is bookmark
			if ( selected == 3 )
			{
				mGotoEdit.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
				mGotoMsgLabel.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
				mGotoBookmarkCombo.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
				mNextButton.Caption = base.Engine.StringManager.GetString( "IDS_GOTO" );
				
				mPreviousButton.IsEnabled = false;

				mGotoBookmarkCombo.Focus();
			}
			else
			{
				mGotoEdit.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
				mGotoMsgLabel.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
				mGotoBookmarkCombo.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
				mNextButton.Caption = base.Engine.StringManager.GetString( "IDS_Next" );

				//Make NextButton to Goto button 
				mGotoEdit_TextChanged( null, null );
				mGotoEdit.Focus();
			}

			string labelString = null;
			//speficify the label		
			labelString = ChangeGotoNumberLabel( selected );
			if ( labelString != null )
			{
				mGotoNumberLabel.Caption = labelString;
			}
		}

		/// <summary>
		/// Event handler EN_CHANGE of GotoEdit
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void mGotoEdit_TextChanged( object sender, System.Windows.Controls.TextChangedEventArgs e )
		{
			int selected = mGotoWhatList.SelectedIndex;

			// In bookmark mode the edit is hidden, so its text must not change the buttons.
			if ( selected != 3 )	// not Bookmark
			{
				// An empty edit means stepping (Previous and Next). Any typed value means a direct
				// jump, so Previous is disabled and the button reads Go To.
				if ( mGotoEdit.Text.Length == 0 )
				{
					mPreviousButton.IsEnabled = true;
					mNextButton.Caption = base.Engine.StringManager.GetString( "IDS_Next" );
				}
				else
				{
					mPreviousButton.IsEnabled = false;
					mNextButton.Caption = base.Engine.StringManager.GetString( "IDS_GOTO" );
				}
			}			
		}

		/// <summary>
		/// Handler of previous button commanding
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void mPreviousButton_Commanding( object sender, EventArgs e )
		{
			if ( onPrev != null )
			{
				onPrev( this, null );
			}
		}

		/// <summary>
		/// This is handler for NextButton's commanding.
		/// It occurs when NextButton or GotoButton is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void mNextButton_Commanding( object sender, EventArgs e )
		{
			Button btn = sender as Button;
			string caption = base.Engine.StringManager.GetString( "IDS_Next" );
			
			//Next
			if ( btn.Caption.CompareTo( caption ) == 0 )
			{
				if ( onNext != null )
				{
					onNext( this, null );
				}
			}
			else
			{ 
				if ( onGoto != null )
				{
					onGoto( this, null );
				}
			}
		}

		/// <summary>
		/// Handler of CloseButton's commanding.
		/// Do when CloseButton is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void mCloseButton_Commanding( object sender, EventArgs e )
		{
			OnCancel();
		}

		/// <summary>
		/// To modify the content of mGotoNumberLabel according to the selected item
		/// of the list. This is called when user clicked Goto item in the menu.
		/// </summary>
		/// <param name="selected">The selected item</param>
		/// <returns>Label string</returns>
		private string ChangeGotoNumberLabel( int selected )
		{
			string result = null;
			
			// The cases follow the list's item order; an index outside 0 to 6, such as -1, yields
			// null.
			switch (selected)
			{
			case 0:
				result = base.Engine.StringManager.GetString( "IDS_GotoSBPanePageInfo" );
				break;
			case 1:
				result = base.Engine.StringManager.GetString( "IDS_GotoSection" );
				break;
			case 2:
				result = base.Engine.StringManager.GetString( "IDS_GotoRow" );
				break;
			case 3:
				result = base.Engine.StringManager.GetString( "IDS_InputBookmarkName" );
				break;
			case 4:
				result = base.Engine.StringManager.GetString( "IDS_GotoFootnotes" );
				break;
			case 5:
				result = base.Engine.StringManager.GetString( "IDS_GotoEndnotes" );
				break;
			case 6:
				result = base.Engine.StringManager.GetString( "IDS_GotoMEMO" );
				break;
			}

			if ( result != null )
			{
				StringBuilder gotoNumberMessage; 
				// The bookmark prompt is used as it is, with no number-input wording.
				if ( selected == 3 )
				{
					return result;
				}
				else if ( selected == 6 )
				{
					// Under the es-XL culture the memo string is also used without the
					// number-input format.
					if ( HwordApp.ControlEngine.Framework.GetCulture() == "es-XL" ) return result;
				}
				gotoNumberMessage = new StringBuilder();

				// Wraps the item name in the IDS_InputGotoNumber format, whose placeholder {0}
				// takes the name.
				gotoNumberMessage.AppendFormat( 
					base.Engine.StringManager.GetFormatString( "IDS_InputGotoNumber" ),
					result );
				return gotoNumberMessage.ToString();
			}
			return null;
		}
	}
}
