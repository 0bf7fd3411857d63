/*
 * Edits two optional strings in a parameter set, items 522 and 520, each shown as a "none" radio,
 * an "input text" radio and an edit box. InitComponent reads the set to pick the checked radio and
 * fill the edit box, hides the boilerplate controls, and hooks focus handlers on the edit boxes.
 * OnOK writes the choice back into the same set object that the caller passed in, then runs the
 * base OnOK last.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Office.Dlg;
using System.Windows;
namespace Hword.Dlg
{
	public class FFDataHelpTextDlg : ParameterSetDlg
	{
		/// <summary>
		/// Set must not be null, because InitComponent and OnOK call it without a check.
		/// </summary>
		public FFDataHelpTextDlg(Engine engine, HncParameterSet Set) : base(engine, "hword_ffdata_helptext_dlg.xml")
		{
			this.mSet = Set;
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			this.InitComponent();
		}

		private void InitComponent()
		{
			Radio statusNoneRadio = base.Find("IDC_StatusText_None", true) as Radio;
			Radio statusBoilerplateRadio = base.Find("IDC_StatusText_Boilerplate", true) as Radio;
			Combo statusBoilerplateCombo = base.Find("IDC_StatusText_BoilerplateCombo", true) as Combo;
			Radio statusInputRadio = base.Find("IDC_StatusText_InputText", true) as Radio;
			// The boilerplate radio and combo are disabled and hidden, so the user can only choose
			// between none and input text.
			if (statusBoilerplateRadio != null)
			{
				statusBoilerplateRadio.IsEnabled = false;
				statusBoilerplateRadio.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
			}
			if (statusBoilerplateCombo != null)
			{
				statusBoilerplateCombo.IsEnabled = false;
				statusBoilerplateCombo.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
			}
			// Whether item 522 exists decides the radio, not its content, so a stored empty string
			// still selects input text.
			if (this.mSet.ItemExist(522))
			{
				if (statusNoneRadio != null)
				{
					statusNoneRadio.IsChecked = new bool?(false);
				}
				if (statusInputRadio != null)
				{
					statusInputRadio.IsChecked = new bool?(true);
				}
				string statusText = this.mSet.GetString(522);
				Edit statusEdit = base.Find("IDC_StatusText_InputTextEdit", true) as Edit;
				if (statusEdit != null)
				{
					statusEdit.Text = statusText;
					// Focusing the edit box checks the input radio, so typing into it counts as
					// choosing input text.
					statusEdit.GotFocus += this.statusTextEditFocusHandler;
				}
			}
			else
			{
				if (statusNoneRadio != null)
				{
					statusNoneRadio.IsChecked = new bool?(true);
				}
				if (statusInputRadio != null)
				{
					statusInputRadio.IsChecked = new bool?(false);
				}
				Edit statusEdit = base.Find("IDC_StatusText_InputTextEdit", true) as Edit;
				if (statusEdit != null)
				{
					statusEdit.Text = "";
					statusEdit.GotFocus += this.statusTextEditFocusHandler;
				}
			}
			Radio helpNoneRadio = base.Find("IDC_HelpText_None", true) as Radio;
			Radio helpBoilerplateRadio = base.Find("IDC_HelpText_Boilerplate", true) as Radio;
			Combo helpBoilerplateCombo = base.Find("IDC_HelpText_BoilerplateCombo", true) as Combo;
			Radio helpInputRadio = base.Find("IDC_HelpText_InputText", true) as Radio;
			if (helpBoilerplateRadio != null)
			{
				helpBoilerplateRadio.IsEnabled = false;
				helpBoilerplateRadio.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
			}
			if (helpBoilerplateCombo != null)
			{
				helpBoilerplateCombo.IsEnabled = false;
				helpBoilerplateCombo.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
			}
			// Help text follows the same pattern as status text, using item 520 and its own
			// controls.
			if (this.mSet.ItemExist(520))
			{
				if (helpNoneRadio != null)
				{
					helpNoneRadio.IsChecked = new bool?(false);
				}
				if (helpInputRadio != null)
				{
					helpInputRadio.IsChecked = new bool?(true);
				}
				string helpText = this.mSet.GetString(520);
				Edit helpEdit = base.Find("IDC_HelpText_InputTextEdit", true) as Edit;
				if (helpEdit != null)
				{
					helpEdit.Text = helpText;
					helpEdit.GotFocus += this.helpTextEditFocusHandler;
					return;
				}
			}
			else
			{
				if (helpNoneRadio != null)
				{
					helpNoneRadio.IsChecked = new bool?(true);
				}
				if (helpInputRadio != null)
				{
					helpInputRadio.IsChecked = new bool?(false);
				}
				Edit helpEdit = base.Find("IDC_HelpText_InputTextEdit", true) as Edit;
				if (helpEdit != null)
				{
					helpEdit.Text = "";
					helpEdit.GotFocus += this.helpTextEditFocusHandler;
				}
			}
		}

		protected override void OnOK()
		{
			Radio statusNoneRadio = base.Find("IDC_StatusText_None", true) as Radio;
			if (statusNoneRadio != null)
			{
				bool? statusNoneChecked = statusNoneRadio.IsChecked;
				// Only an explicit true counts as none; a null state falls to the else branch and
				// saves the edit text.
				if (statusNoneChecked.GetValueOrDefault() && statusNoneChecked != null)
				{
					if (this.mSet.ItemExist(522))
					{
						// The item is removed rather than emptied, so the next InitComponent finds
						// no item and checks none again.
						this.mSet.RemoveItem(522);
					}
				}
				else
				{
					Edit statusEdit = base.Find("IDC_StatusText_InputTextEdit", true) as Edit;
					if (statusEdit != null)
					{
						this.mSet.SetString(522, statusEdit.Text);
					}
					// Item 521 is set to "text" whenever status text is kept, even if the edit box
					// was not found.
					this.mSet.SetString(521, "text");
				}
			}
			Radio helpNoneRadio = base.Find("IDC_HelpText_None", true) as Radio;
			if (helpNoneRadio != null)
			{
				bool? helpNoneChecked = helpNoneRadio.IsChecked;
				if (helpNoneChecked.GetValueOrDefault() && helpNoneChecked != null)
				{
					if (this.mSet.ItemExist(520))
					{
						this.mSet.RemoveItem(520);
					}
				}
				else
				{
					Edit helpEdit = base.Find("IDC_HelpText_InputTextEdit", true) as Edit;
					if (helpEdit != null)
					{
						this.mSet.SetString(520, helpEdit.Text);
					}
					// Item 519 is set to "text" whenever help text is kept, matching item 521 for
					// status text.
					this.mSet.SetString(519, "text");
				}
			}
			base.OnOK();
		}

		/// <summary>
		/// Attached to the status edit box's GotFocus in both branches of InitComponent.
		/// </summary>
		private void statusTextEditFocusHandler(object sender, RoutedEventArgs e)
		{
			Radio inputRadio = base.Find("IDC_StatusText_InputText", true) as Radio;
			if (inputRadio != null)
			{
				inputRadio.IsChecked = new bool?(true);
			}
		}

		private void helpTextEditFocusHandler(object sender, RoutedEventArgs e)
		{
			Radio inputRadio = base.Find("IDC_HelpText_InputText", true) as Radio;
			if (inputRadio != null)
			{
				inputRadio.IsChecked = new bool?(true);
			}
		}

		/// <summary>
		/// Read by InitComponent and written by OnOK; it is the caller's set, so changes are
		/// visible to the caller.
		/// </summary>
		private HncParameterSetModule.HncParameterSet mSet;
	}
}
