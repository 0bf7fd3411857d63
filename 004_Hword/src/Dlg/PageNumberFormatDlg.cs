/*
 * Sets the page number format, the chapter number options and the start value, using a parameter
 * set. The number format combo is filled from string resources: ten entries, or six when the
 * "TFOffice" option is set. The chapter-number check enables the chapter style and separator
 * combos. The selected format's caption decides the min and max of the start-value spin through
 * ChangePageNumberLimit. That method runs at init and again whenever the format changes, and a
 * format change also writes the new index to the set. Editing or pressing the spin selects the
 * set-value radio. OnInitFocus puts the spin in don't care when the stored start value is not
 * positive.
 */
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
	public class PageNumberFormatDlg : ParameterSetDlg
	{
		
		#region create widgets code

		public enum SetId : int
		{
			Main = 0
		}
		public enum ItemId : int
		{
			None = -1,
			IDC_NumberFormat = 0,
			IDC_IncludeChapterNumber = 1,
			IDC_ChapterStartsWithStyle = 2,
			IDC_UseSeparator = 3,
			IDC_ContinueFromPreviousSection = 4,
			IDC_IDC_SetValueToRadio = 5,
			IDC_SetValueTo = 6
		}

		/// <summary>
		/// Reads the live check on each call, so the value follows later clicks. A check that is
		/// not found gives false.
		/// </summary>
		public bool IsCheckedIncludeChapterNumber
		{
			get
			{
				Check check = this.Find( "IDC_IncludeChapterNumber" ) as Check;
				if ( check != null )
				{
					bool? IsChecked = check.IsChecked;
					// GetValueOrDefault turns a null state into false, so only a definite true
					// returns true.
					return IsChecked.GetValueOrDefault( ) == true && IsChecked.HasValue;
				}
				return false;
			}
		}

		/// <summary>
		/// Index 1 of the continue-from-previous-section radio group counts as the start-number
		/// choice.
		/// </summary>
		public bool IsSelectedStartNumberRadio
		{
			get
			{
				Radio radio = this.Find( "IDC_ContinueFromPreviousSection" ) as Radio;
				return radio != null && radio.SelectedIndex == 1;
			}
		}

		#endregion

		public PageNumberFormatDlg( Engine engine )
			: base( engine, "hword_pagenum_format_dlg.xml" )
		{
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			InitComponent();
		}

		private void InitComponent()
		{
			Combo combo = this.Find( "IDC_NumberFormat" ) as Combo;
			if ( combo != null )
			{
				combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_PagenumFormat1" ), null, null ) );
				combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_PagenumFormat2" ), null, null ) );
				combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_PagenumFormat3" ), null, null ) );
				combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_BulletNumberStyle05" ), null, null ) );
				combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_PagenumFormat5" ), null, null ) );
				combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_PagenumFormat6" ), null, null ) );
				// With the "TFOffice" option the last four formats are not added, and the combo
				// has six entries.
				if ( !HwordApp.Framework.IsOption( "TFOffice" ) )
				{
					combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_BulletNumberStyle12" ), null, null ) );
					combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_BulletNumberStyle13" ), null, null ) );
					combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_BulletNumberStyle14" ), null, null ) );
					combo.AddItem( new Data( Engine.StringManager.GetString( "IDS_PagenumFormat10" ), null, null ) );
				}
				combo.Commanding += new EventHandler( NumberFormatCombo_Commanding );
				// The stored format is read as unsigned and cast to int to become the combo index.
				combo.SelectedIndex = (int)Set.GetUInt( (int)ItemId.IDC_NumberFormat );
			}

			int iIncludeChapterNumber = Set.GetInt( (int)ItemId.IDC_IncludeChapterNumber );
			Check chapterNumChk = this.Find( "IDC_IncludeChapterNumber" ) as Check;
			if ( chapterNumChk != null )
			{
				// Any positive stored value checks the box. Zero or a negative value leaves it
				// unchecked.
				chapterNumChk.IsChecked = iIncludeChapterNumber > 0;
				chapterNumChk.Commanding += new EventHandler( IncludeChapterNumberCheck_Commanding );
			}

			Combo chapterCombo = this.Find( "IDC_ChapterStartsWithStyle" ) as Combo;
			if ( chapterCombo != null )
			{
				// The check state must be assigned first, because IsCheckedIncludeChapterNumber
				// reads it back from the control.
				chapterCombo.IsEnabled = IsCheckedIncludeChapterNumber;
				Binder.BindSelect( chapterCombo, this.Set, (int)ItemId.IDC_ChapterStartsWithStyle, 4 );
			}

			Combo sepCombo = this.Find( "IDC_UseSeparator" ) as Combo;
			if ( sepCombo != null )
			{
				sepCombo.IsEnabled = IsCheckedIncludeChapterNumber;
				Binder.BindSelect( sepCombo, this.Set, (int)ItemId.IDC_UseSeparator, 4 );
			}
			
			Radio prevSectionRadio = this.Find( "IDC_ContinueFromPreviousSection" ) as Radio;
			if ( prevSectionRadio != null )
			{
				prevSectionRadio.Commanding += new EventHandler( PreviousSectionRadio_Commanding );
				Binder.BindSelect( prevSectionRadio, this.Set, (int)ItemId.IDC_ContinueFromPreviousSection, 4 );
			}
			
			Spin spin = this.Find( "IDC_SetValueTo" ) as Spin;
			if ( spin != null )
			{
				spin.Commanding += new EventHandler( SpinValueSet_Commanding );
				spin.TextChanged += new System.Windows.Controls.TextChangedEventHandler( SpinValueSet_TextChanged );
				Binder.BindNumberEdit( spin, this.Set, (int)ItemId.IDC_SetValueTo, 4 );
			}
			// This runs after the combo is filled and its index is set, so the initial limits
			// match the stored format.
			ChangePageNumberLimit();
		}
		
		private void IncludeChapterNumberCheck_Commanding( object sender, System.EventArgs e )
		{
			Check check = sender as Check;
			if ( check != null )
			{
				Combo chapterCombo = this.Find( "IDC_ChapterStartsWithStyle" ) as Combo;
				Combo sepCombo = this.Find( "IDC_UseSeparator" ) as Combo;

				if ( chapterCombo == null || sepCombo == null )
					return;

				// Convert.ToBoolean gives false for a null check state, so an indeterminate check
				// disables both combos.
				chapterCombo.IsEnabled = ( Convert.ToBoolean( check.IsChecked ) );
				sepCombo.IsEnabled = ( Convert.ToBoolean( check.IsChecked ) );
			}
		}

		private void PreviousSectionRadio_Commanding( object sender, System.EventArgs e )
		{
			Radio radio = this.Find( "IDC_ContinueFromPreviousSection" ) as Radio;
			Spin spin = this.Find( "IDC_SetValueTo" ) as Spin;
			if ( radio == null || spin == null )
				return;
			// Continuing from the previous section puts the spin in don't care. Any other choice
			// resets it to 1.
			if ( radio.IsChecked != null && radio.IsChecked == true )
			{
				spin.IsDontCare = true;
			}
			else
			{
				spin.Cur = 1;
			}
		}

		protected override void OnInitFocus()
		{
			base.OnInitFocus();

			int setValue;
			if ( Set.ItemExist( (int)ItemId.IDC_SetValueTo ) )
			{
				setValue = Set.GetInt( (int)ItemId.IDC_SetValueTo );
				// A positive stored start value keeps the spin as bound. A missing item or a value
				// of 0 or less puts it in don't care.
				if ( setValue > 0 )
					return;
			}

			Spin spin = this.Find( "IDC_SetValueTo" ) as Spin;
			spin.IsDontCare = true;
		}

		private void SpinValueSet_Commanding( object sender, System.EventArgs e )
		{
			// This handler and SpinValueSet_TextChanged both select the set-value radio whenever
			// the spin is used or its text changes.
			Radio radio = this.Find( "IDC_SetValueToRadio" ) as Radio;
			Spin spin = this.Find( "IDC_SetValueTo" ) as Spin;
			if ( radio == null || spin == null )
				return;
			radio.IsChecked = true;
		}

		private void SpinValueSet_TextChanged( object sender, System.Windows.RoutedEventArgs e )
		{
			Radio radio = this.Find( "IDC_SetValueToRadio" ) as Radio;
			Spin spin = this.Find( "IDC_SetValueTo" ) as Spin;
			if ( radio == null || spin == null )
				return;
			radio.IsChecked = true;
		}

		private void ChangePageNumberLimit()
		{
			Spin spinPageNum = this.Find( "IDC_SetValueTo" ) as Spin;
			Combo numberCombo = this.Find( "IDC_NumberFormat" ) as Combo;

			if ( spinPageNum == null || numberCombo == null )
				return;

			// The match is made on the caption text, against the same resource strings used to
			// fill the combo. A caption that matches none of them leaves the previous min and max
			// in place.
			string format = numberCombo.GetSelectedItem( ).Caption;
			// Example: PagenumFormat3 or BulletNumberStyle05 limits the start value to 1 through
			// 780. PagenumFormat5 or 6 allows 1 through 32767.
			if ( format.Equals( Engine.StringManager.GetString( "IDS_PagenumFormat1" ) ) || format.Equals( Engine.StringManager.GetString( "IDS_PagenumFormat2" ) ) || format.Equals( Engine.StringManager.GetString( "IDS_BulletNumberStyle14" ) ) )
			{
				spinPageNum.Min = 0;
				spinPageNum.Max = 2147483646;
			}
			else if ( format.Equals( Engine.StringManager.GetString( "IDS_PagenumFormat3" ) ) || format.Equals( Engine.StringManager.GetString( "IDS_BulletNumberStyle05" ) ) )
			{
				spinPageNum.Min = 1;
				spinPageNum.Max = 780;
			}
			else if ( format.Equals( Engine.StringManager.GetString( "IDS_PagenumFormat5" ) ) || format.Equals( Engine.StringManager.GetString( "IDS_PagenumFormat6" ) ) )
			{
				spinPageNum.Min = 1;
				spinPageNum.Max = 32767;
			}
			else if ( format.Equals( Engine.StringManager.GetString( "IDS_BulletNumberStyle12" ) ) || format.Equals( Engine.StringManager.GetString( "IDS_BulletNumberStyle13" ) ) )
			{
				spinPageNum.Min = 1;
				spinPageNum.Max = 14;
			}
			else if ( format.Equals( Engine.StringManager.GetString( "IDS_PagenumFormat10" ) ) )
			{
				spinPageNum.Min = 0;
				spinPageNum.Max = 999999;
			}
		}

		private void NumberFormatCombo_Commanding( object sender, System.EventArgs e )
		{
			Combo combo = sender as Combo;
			if ( combo == null )
				return;

			// The new index is stored before the limits are recomputed, so the set and the spin
			// range agree with the combo.
			Set.SetInt( (int)ItemId.IDC_NumberFormat, 8, combo.SelectedIndex );
			ChangePageNumberLimit();
		}
	}
}
