/*
 * Edits line numbering options stored in four parameter set items. The dialog has no stored on/off
 * item. InitComponent treats a nonzero count-by value as on, sets the add-line-numbering check
 * from that, and enables or disables the labels, spins and radios to match. Toggling the check
 * re-enables the controls and seeds count-by and the start value with 1 while they are still in
 * the don't-care state. OnOK writes 0 into all four items when the check is cleared, and that zero
 * count-by is what reads as off the next time the dialog opens. The distance spin shows an auto
 * state text while its value is 0.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
	public class LineNumberOptionDlg : ParameterSetDlg
	{

		#region create widgets code

		public enum SetId : int
		{
			Main = 0
		}
		public enum ItemId : int
		{
			None = -1,
			IDC_SetValueTo = 0,
			IDC_LineNumberDistance = 1,
			IDC_CountBy = 2,
			IDC_RestartEachPage = 3
		}

		#endregion

		public LineNumberOptionDlg( Engine engine )
			: base( engine, "hword_line_number_option_dlg.xml" )
		{
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			InitComponent();
		}

		protected override void OnOK()
		{
			Check check = this.Find( "IDC_CHECK_AddLineNumbering" ) as Check;
			if ( check != null )
			{
				if ( check.IsChecked == false )
				{
					// Zeroing count-by here is what makes InitComponent start with numbering off
					// on the next open.
					Set.SetInt( (int)ItemId.IDC_CountBy, 4, 0 );
					Set.SetInt( (int)ItemId.IDC_SetValueTo, 4, 0 );
					Set.SetInt( (int)ItemId.IDC_LineNumberDistance, 4, 0 );
					Set.SetInt( (int)ItemId.IDC_RestartEachPage, 4, 0 );
				}
			}
			base.OnOK();
		}

		private void InitComponent()
		{
			// isEnabled starts false, so if the count-by spin is not found, every other control
			// starts disabled and the check starts unchecked.
			bool isEnabled = false;
			Spin countBySpin = this.Find( "IDC_SPIN_CountBy" ) as Spin;
			if ( countBySpin != null )
			{
				Binder.BindNumberEdit( countBySpin, this.Set, (int)ItemId.IDC_CountBy, 4 );

				// Example: a stored count-by of 5 turns numbering on. A stored 0 turns it off and
				// leaves the spin in the don't-care state.
				isEnabled = countBySpin.Value != 0;
				countBySpin.IsEnabled = isEnabled;
				// When numbering is off, the spin is put in don't care.
				// AddLineNumberingCheck_Commanding later replaces that with 1.
				countBySpin.IsDontCare = !isEnabled;
			}

			Label countByLabel = this.Find( "IDC_LABEL_CountBy" ) as Label;
			if ( countByLabel != null )
			{
				countByLabel.IsEnabled = isEnabled;
			}

			Label startLabel = this.Find( "IDC_LABEL_StartNumber" ) as Label;
			if ( startLabel != null )
			{
				startLabel.IsEnabled = isEnabled;
			}

			Spin setValueSpin = this.Find( "IDC_SPIN_SetValueTo" ) as Spin;
			if ( setValueSpin != null )
			{
				Binder.BindNumberEdit( setValueSpin, this.Set, (int)ItemId.IDC_SetValueTo, 4 );

				setValueSpin.IsEnabled = isEnabled;
				setValueSpin.IsDontCare = !isEnabled;
			}

			Label distLabel = this.Find( "IDC_LABEL_LineNumberDistance" ) as Label;
			if ( distLabel != null )
			{
				distLabel.IsEnabled = isEnabled;
			}

			Spin distSpin = this.Find( "IDC_SPIN_LineNumberDistance" ) as Spin;
			if ( distSpin != null )
			{
				distSpin.Min = 0;
				distSpin.Max = 31676;
				Binder.BindNumberEdit( distSpin, this.Set, (int)ItemId.IDC_LineNumberDistance, 4 );
				distSpin.IsEnabled = isEnabled;
				// The auto text is set once here. Only its visibility changes afterwards: here,
				// from the stored item, and in DistanceSpin_Commanding.
				distSpin.StateText = Engine.StringManager.GetString( "IDS_SizeAuto" );
				distSpin.Commanding += new EventHandler( DistanceSpin_Commanding );

				// This reads the stored item rather than the spin, so a stored distance of 0 shows
				// the auto text from the start.
				if ( this.Set.GetInt( (int)ItemId.IDC_LineNumberDistance ) == 0 )
					distSpin.VisibleStateText = true;
			}

			Label insertLabel = this.Find( "IDC_LABEL_INSERT_NUMBERING" ) as Label;
			if ( insertLabel != null )
			{
				insertLabel.IsEnabled = isEnabled;
			}

			Check chk = this.Find( "IDC_CHECK_AddLineNumbering" ) as Check;
			if ( chk != null )
			{
				// The check is not bound to the set. Its state is derived from count-by, and it
				// affects stored data only through OnOK.
				chk.IsChecked = isEnabled;
				chk.Commanding += new EventHandler( AddLineNumberingCheck_Commanding );
			}

			Radio radio1 = this.Find( "IDC_RADIO_RestartEachPage" ) as Radio;
			if ( radio1 != null )
			{
				// Only the first radio is bound to the restart item. The other two are only
				// enabled or disabled here.
				Binder.BindSelect( radio1, this.Set, (int)ItemId.IDC_RestartEachPage, 4 );
				radio1.IsEnabled = isEnabled;
			}

			Radio radio2 = this.Find( "IDC_RADIO_RestartEachSection" ) as Radio;
			if ( radio2 != null )
			{
				radio2.IsEnabled = isEnabled;
			}

			Radio radio3 = this.Find( "IDC_RADIO_LineNumbersContinuous" ) as Radio;
			if ( radio3 != null )
			{
				radio3.IsEnabled = isEnabled;
			}
		}

		private void AddLineNumberingCheck_Commanding( object sender, System.EventArgs e )
		{
			Check chk = this.Find( "IDC_CHECK_AddLineNumbering" ) as Check;
			if ( chk != null )
			{
				Label startLabel = this.Find( "IDC_LABEL_StartNumber" ) as Label;
				Label distLabel = this.Find( "IDC_LABEL_LineNumberDistance" ) as Label;
				Label countByLabel = this.Find( "IDC_LABEL_CountBy" ) as Label;
				Label insertLabel = this.Find( "IDC_LABEL_INSERT_NUMBERING" ) as Label;

				Spin setValueSpin = this.Find( "IDC_SPIN_SetValueTo" ) as Spin;
				Spin distSpin = this.Find( "IDC_SPIN_LineNumberDistance" ) as Spin;
				Spin countBySpin = this.Find( "IDC_SPIN_CountBy" ) as Spin;
				Radio radio1 = this.Find( "IDC_RADIO_RestartEachPage" ) as Radio;
				Radio radio2 = this.Find( "IDC_RADIO_RestartEachSection" ) as Radio;
				Radio radio3 = this.Find( "IDC_RADIO_LineNumbersContinuous" ) as Radio;

				if ( setValueSpin == null || distSpin == null || countBySpin == null ||
					 radio1 == null || radio2 == null || radio3 == null )
					 return;

				// Example: if numbering was off when the dialog opened, checking the box sets
				// count-by and the start value to 1 in both the spin and the set. This step runs
				// whatever the new check state is, as long as a spin is still in don't care.
				if ( countBySpin.IsDontCare == true )
				{
					countBySpin.Value = 1;
					Set.SetInt( (int)ItemId.IDC_CountBy, 4, 1 );
				}

				if ( setValueSpin.IsDontCare == true )
				{
					setValueSpin.Value = 1;
					Set.SetInt( (int)ItemId.IDC_SetValueTo, 4, 1 );
				}

				// Every label, spin and radio follows the check, the same way InitComponent set
				// them from count-by.
				bool isEnabled = ( chk.IsChecked == true );
				startLabel.IsEnabled = isEnabled;
				distLabel.IsEnabled = isEnabled;
				countByLabel.IsEnabled = isEnabled;
				insertLabel.IsEnabled = isEnabled;
				
				setValueSpin.IsEnabled = isEnabled;
				distSpin.IsEnabled = isEnabled;
				countBySpin.IsEnabled = isEnabled;
				radio1.IsEnabled = isEnabled;
				radio2.IsEnabled = isEnabled;
				radio3.IsEnabled = isEnabled;
			}
		}

		private void DistanceSpin_Commanding( object sender, System.EventArgs e )
		{
			Spin spin = sender as Spin;
			if ( spin != null )
			{
				// A value of 0 shows the auto text and any other value hides it.
				if ( spin.Cur == 0 )
				{
					spin.VisibleStateText = true;
				}
				else
				{
					spin.VisibleStateText = false;
				}
			}
		}
	}
}
