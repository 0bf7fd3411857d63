/*
 * Lets the user choose which pages to remove: the current page, the selected pages or a typed page
 * range. The range edit is enabled only while the range option is selected. OnOK stores the
 * selected option index. For a range, it parses the text against TotalPageNumber and stores a
 * zero-based start and a page count. Empty, malformed or out-of-range input shows an error message
 * and returns before base.OnOK. The caller has to set TotalPageNumber before OK is pressed.
 */
using System;
using System.Text;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
	public class RemovePageDlg : ParameterSetDlg
	{
		
		#region create widgets code

		public enum SetId : int
		{
			Main = 0
		}
		public enum ItemId : int
		{
			None = -1,
			IDC_RADIO_RemoveType = 0,
			IDC_EDIT_RemoveStart = 1,
			IDC_EDIT_RemoveCount = 2
		}

		#endregion

		public RemovePageDlg( Engine engine )
			: base( engine, "hword_page_remove_option_dlg.xml" )
		{
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			InitComponent();
		}

		protected override void OnOK()
		{
			// If either control is not found, nothing is stored and base.OnOK still runs.
			if ( mCurrentPageRadio != null && mPageRangeEdit != null )
			{
				// The first radio, cast to ISelectEditable, reports the selected index of the
				// whole three-way group.
				ISelectEditable select = mCurrentPageRadio as ISelectEditable;
				//0(현재), 1(선택된), 2(페이지 범위)
				if ( select != null )
				{
					Set.SetInt( (int)ItemId.IDC_RADIO_RemoveType, 4, select.SelectedIndex );
				}

				if ( select != null && select.SelectedIndex == 2 )
				{
					// Trim makes input that is only whitespace count as empty.
					string strEdit = mPageRangeEdit.Text.Trim( );
					if ( strEdit.Length == 0 )
					{
						HwordApp.Framework.InfoMessageUsingKey( "IDS_PAGE_REMOVE_ERROR_RANGE" );
						return;
					}

					int pageRangeStart = 0;
					int pageRangeEnd = 0;

					// Input is split on '-': "5" removes one page, "-7" runs from page 1 to 7,
					// "3-" runs from page 3 to the last page, "3-7" is a full range. Any other count
					// of parts is rejected.
					string[] arrTextRange = strEdit.Split( new char[] { '-' } );
					try
					{
						int iArrLength = arrTextRange.Length;

						if ( iArrLength == 1 )
						{
							// A single number removes just that page, so start and end are equal.
							pageRangeStart = int.Parse( strEdit );
							pageRangeEnd = int.Parse( strEdit );
						}
						else if ( iArrLength == 2 )
						{
							if ( arrTextRange[0].Length == 0 )
							{
								pageRangeStart = 1;
								pageRangeEnd = int.Parse( arrTextRange[1] );
								// Example: "-0" with 12 pages becomes pages 1 to 12.
								if ( pageRangeEnd == 0 )
									pageRangeEnd = TotalPageNumber;
							}
							else if ( arrTextRange[1].Length == 0 )
							{
								pageRangeStart = int.Parse( arrTextRange[0] );
								pageRangeEnd = TotalPageNumber;
							}
							else
							{
								pageRangeStart = int.Parse( arrTextRange[0] );
								pageRangeEnd = int.Parse( arrTextRange[1] );
								// Example: "3-0" runs from page 3 to TotalPageNumber.
								if ( pageRangeEnd == 0 )
									pageRangeEnd = TotalPageNumber;
							}
						}
						else 
						{
							HwordApp.Framework.InfoMessageUsingKey( "IDS_PAGE_REMOVE_ERROR_RANGE" );
							return;
						}

						// Start must be at least 1, the end no later than TotalPageNumber, and
						// start no greater than end.
						if ( pageRangeStart <= 0 || pageRangeEnd > TotalPageNumber || pageRangeStart > pageRangeEnd )
						{
							HwordApp.Framework.InfoMessageUsingKey( "IDS_PAGE_REMOVE_ERROR_RANGE" );
							return;
						}
						else
						{
							// Example: "3-7" with 12 pages stores a start of 2 and a count of 5.
							Set.SetInt( (int)ItemId.IDC_EDIT_RemoveStart, 4, pageRangeStart - 1 );
							Set.SetInt( (int)ItemId.IDC_EDIT_RemoveCount, 4, pageRangeEnd - pageRangeStart + 1 );
						}
					}
					catch ( Exception )
					{
						// int.Parse throws on text that is not a number or is too large, for
						// example "a-3", and every such case ends here with the same message.
						HwordApp.Framework.InfoMessageUsingKey( "IDS_PAGE_REMOVE_ERROR_RANGE" );
						return;
					}
				}
			}
			base.OnOK();
		}

		private void InitComponent()
		{
			Radio radio = this.Find( "IDC_RADIO_CurrnetPage" ) as Radio;
			if ( radio != null )
			{
				mCurrentPageRadio = radio;
				radio.Commanding += new EventHandler( RemoveTypeRadio_Commanding );
			}

			radio = this.Find( "IDC_RADIO_SelectedPage" ) as Radio;
			if ( radio != null )
			{
				mSelectedPageRadio = radio;
				radio.Commanding += new EventHandler( RemoveTypeRadio_Commanding );
			}

			radio = this.Find( "IDC_RADIO_PageRange" ) as Radio;
			if ( radio != null )
			{
				mPageRangeRadio = radio;
				radio.Commanding += new EventHandler( RemoveTypeRadio_Commanding );
			}

			Edit edit = this.Find( "IDC_EDIT_PageRange" ) as Edit;
			if ( edit != null )
			{
				mPageRangeEdit = edit;
				mPageRangeEdit.HintText = Engine.StringManager.GetString( "IDS_PageRemoveExample", ContainerType.Hword, false );
			}
		}

		private void RemoveTypeRadio_Commanding( object sender, System.EventArgs e )
		{
			ISelectEditable selectEditable = sender as ISelectEditable;
			if ( selectEditable != null && mPageRangeEdit != null )
			{
				// Index 2 is the range option. Choosing either of the other two disables the edit.
				mPageRangeEdit.IsEnabled = selectEditable.SelectedIndex == 2;
			}
		}
		
		private Radio mCurrentPageRadio = null;
		private Radio mSelectedPageRadio = null;
		private Radio mPageRangeRadio = null;
		private Edit mPageRangeEdit = null;

		/// <summary>
		/// If the caller never sets this, it stays 0. Every range is then rejected, because any
		/// valid end of 1 or more exceeds 0.
		/// </summary>
		public int TotalPageNumber
		{
			get;
			set;
		}
	}
}
