/*
 * Base for the dictionary search actors. OnInit finds the search-word combo, the dictionary combo
 * and the result control in the current frame's workspace, and fails if any of them is missing.
 * Search runs the keyword through every dictionary and lists those that matched, while
 * SearchKeyword repeats a lookup in one named dictionary. Both open, search and close each
 * dictionary in turn, and show hits through ViewSearchResult.
 */
using System.Windows;
using System.Windows.Input;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;

namespace Hword.Actor.DicSearch
{
	class DicSearchActor : HwordFrameActor
	{
		#region instance
		/// <summary>
		/// Static, so every dictionary actor shares the last searched word; SelectDicActor searches
		/// it again in another dictionary.
		/// </summary>
		protected static string userKeyword = null;
		#endregion

		#region member
		protected ITextEditable searchWordComboEditable = null;
		protected Combo searchWordCombo = null;
		protected ITextEditable selectDicComboEditable = null;
		protected Combo selectDicCombo = null;
		protected DicCtrl dicCtrl = null;
		#endregion

		protected override bool OnInit( HwordCommand command )
		{
			if ( base.OnInit( command ) == false )
			{
				return false;
			}

			this.searchWordComboEditable = FindControl( "IDC_COMBO_SearchWord", true ) as ITextEditable;
			if ( this.searchWordComboEditable == null )
			{
				return false;
			}

			this.searchWordCombo = this.searchWordComboEditable as Combo;
			if ( this.searchWordCombo == null )
			{
				return false;
			}

			this.selectDicComboEditable = FindControl( "IDC_COMBO_SelectDic", true ) as ITextEditable;
			if ( this.selectDicComboEditable == null )
			{
				return false;
			}

			this.selectDicCombo = this.selectDicComboEditable as Combo;
			if ( this.selectDicCombo == null )
			{
				return false;
			}

			this.dicCtrl = FindControl( "IDC_DICCTRL_SearchResult", true ) as DicCtrl;
			if ( this.dicCtrl == null )
			{
				return false;
			}

			// The double-click handler is attached only while no keyword has been stored and the
			// search combo already holds editing text.
			if ( DicSearchActor.userKeyword == null && !string.IsNullOrEmpty( this.searchWordCombo.EditingText ) )
			{
				this.dicCtrl.DoubleClicked += new MouseButtonEventHandler( this.dicCtrl_DoubleClicked );
				this.dicCtrl.AddMouseButtonEvent( new MouseButtonEventHandler( this.dicCtrl_DoubleClicked ) );
			}

			return true;
		}

		/// <summary>
		/// A double-clicked word becomes the search word and is searched with the combo as sender;
		/// with no word, focus returns to the combo.
		/// </summary>
		private void dicCtrl_DoubleClicked( object sender, MouseButtonEventArgs e )
		{
			if ( string.IsNullOrEmpty( this.dicCtrl.WordBreak ) )
			{
				this.searchWordCombo.Focus();
			}
			else
			{
				this.searchWordCombo.Text = this.dicCtrl.WordBreak;
				this.Search( this.searchWordCombo );
			}
		}

		private static Hnc.Controls.Views.View FindControl( string id, bool descendant )
		{
			return HwordApp.FrameManager.CurrentFrame.WorkspaceManager.Find( id, descendant );
		}

		/// <summary>
		/// Returns false only when the dictionary fails to open; empty input or no hit still return
		/// true. An exact miss is retried with near search, except in the dictionary whose title
		/// matches the IDS_TITLE_0x0461 string.
		/// </summary>
		protected bool SearchKeyword( string dicTitle, string keyword )
		{
			if ( !string.IsNullOrEmpty( keyword ) && !string.IsNullOrEmpty( dicTitle ) )
			{
				this.dicCtrl.DicManager.SetNearlySearch( false );
				string dicPath = this.dicCtrl.DicManager.GetDicPath( dicTitle );
				if ( !this.dicCtrl.DicManager.OpenDIC( dicPath ) )
				{
					return false;
				}
				if ( this.dicCtrl.DicManager.SearchKeyword( keyword ) )
				{
					this.ViewSearchResult();
				}
				else if ( dicTitle != HwordApp.StringManager.GetString( "IDS_TITLE_0x0461", false ) )
				{
					this.dicCtrl.DicManager.SetNearlySearch( true );
					bool Nearly = this.dicCtrl.DicManager.SearchKeyword( keyword );
					this.dicCtrl.DicManager.SetNearlySearch( false );
					if ( Nearly )
					{
						this.ViewSearchResult();
					}
				}
				this.dicCtrl.DicManager.CloseDIC();
			}

			return true;
		}

		protected bool Search( Widget sender )
		{
			string text;
			Combo combo = this.searchWordComboEditable as Combo;

			// A null sender reads the combo's committed Text, and any other sender reads its
			// EditingText.
			if ( sender == null )
			{
				text = this.searchWordComboEditable.Text;
			}
			else
			{
				text = combo.EditingText;
			}

			string[] dicList = this.dicCtrl.DicManager.GetDicList();
			bool bSuccess = false;

			if ( !string.IsNullOrEmpty( text ) && 0 < dicList.Length )
			{
				DicSearchActor.userKeyword = new string( text.ToCharArray() );
				this.dicCtrl.DicManager.SetNearlySearch( false );
				bool Exact = true;
				for ( int i = 0; i < this.dicCtrl.DicManager.GetDicCount(); i++ )
				{
					string dicPath = this.dicCtrl.DicManager.GetDicPath( i );
					if ( !this.dicCtrl.DicManager.OpenDIC( dicPath ) )
					{
						return false;
					}
					if ( this.dicCtrl.DicManager.SearchKeyword( text ) )
					{
						// Only the first match clears the dictionary list, adopts the manager's
						// current keyword as the text, moves it to the top of the combo history
						// and shows its result. Every match adds its dictionary title.
						if ( !bSuccess )
						{
							this.selectDicCombo.RemoveAll();
							bSuccess = true;
							string NewText = this.dicCtrl.DicManager.GetCurrentKeyword();
							text = NewText;

							this.searchWordComboEditable.Text = NewText;
							int index = combo.GetItemIndex( text );
							if ( -1 < index )
							{
								combo.RemoveItemAt( index );
							}
							if ( !string.IsNullOrEmpty( text ) )
							{
								combo.InsertItem( 0, new Data( text, null, null ) );
								combo.SelectedIndex = -1;
								combo.SelectedIndex = 0;
							}
							this.ViewSearchResult();
						}
						this.selectDicCombo.AddItem( new Data( dicList[i], null, null ) );
					}
					else if ( Exact && i != 6 )
					{
						// An exact miss rewinds i to retry the same dictionary with near search. A
						// miss in dictionary 2 sets i to 1, the loop returns to 2, and after that
						// retry Exact is reset before dictionary 3. Dictionary 6 gets no retry.
						i--;
						Exact = false;
						this.dicCtrl.DicManager.SetNearlySearch( true );
						this.dicCtrl.DicManager.CloseDIC();
						continue;
					}
					if ( !Exact )
					{
						Exact = true;
						this.dicCtrl.DicManager.SetNearlySearch( false );
					}
					this.dicCtrl.DicManager.CloseDIC();
				}
				if ( bSuccess && !string.IsNullOrEmpty( text ) )
				{
					this.dicCtrl.DicManager.SetKeyword( text );
					combo.Focus();
				}
			}
			else
			{
				// With no text or no dictionaries, the results are cleared, every dictionary is
				// listed again and the run counts as a success.
				this.dicCtrl.Document.Blocks.Clear();
				this.selectDicCombo.RemoveAll();

				bSuccess = true;

				for ( int i = 0; i < this.dicCtrl.DicManager.GetDicCount(); i++ )
				{
					if ( !this.dicCtrl.DicManager.OpenDIC( this.dicCtrl.DicManager.GetDicPath( i ) ) )
					{
						return false;
					}

					this.selectDicCombo.AddItem( new Data( dicList[i], null, null ) );

					this.dicCtrl.DicManager.CloseDIC();
				}

				this.dicCtrl.DicManager.SetKeyword( text );
			}

			this.selectDicCombo.SelectedIndex = 0;

			// After no match, userKeyword takes the manager's keyword. An empty keyword is written
			// to the combo text; otherwise the combo reselects its first entry.
			if ( !bSuccess )
			{
				DicSearchActor.userKeyword = new string( this.dicCtrl.DicManager.GetKeyword().ToCharArray() );
				if ( string.IsNullOrEmpty( DicSearchActor.userKeyword ) )
				{
					this.searchWordComboEditable.Text = DicSearchActor.userKeyword;
				}
				else
				{
					combo.SelectedIndex = -1;
					combo.SelectedIndex = 0;
				}
				return false;
			}

			return true;
		}

		/// <summary>
		/// Rebuilds the result document, fits its page width to the control's current width and
		/// scrolls to the top.
		/// </summary>
		protected void ViewSearchResult()
		{
			this.dicCtrl.Document = this.dicCtrl.DicManager.ToFlowDocument( null, null, null, false );
			this.dicCtrl.Document.MaxPageWidth = this.dicCtrl.RenderSize.Width;
			this.dicCtrl.ScrollToHome();
		}
	}
}
