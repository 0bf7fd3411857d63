/*
 * Lets the user edit the list of names of one name type held in a parameter array: the last, first
 * and middle name fields are joined into one list entry, and entries can be added, moved up or
 * down and deleted. SettingArray supplies the array and type before the dialog shows. OnInitDialog
 * loads the matching sets into the list. OnClosing, only when the dialog was accepted, splits each
 * entry back into a new set written into the array. EnableBtn keeps the add, up, down and delete
 * buttons in step with the selection and the edit fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hwp.Dlg {
	internal sealed class AddBibliographyNameDlg : ParameterSetDlg {

		/// <summary>
		/// Field delimiter inside list entries; every entry this dialog builds holds exactly two of
		/// these, so splitting on it in OnClosing yields the last, first and middle parts.
		/// </summary>
		char separator = (char)1;
		/// <summary>
		/// Appended after a non-empty last name for display when first or middle is also given, and
		/// stripped again from the first part in OnClosing.
		/// </summary>
		string separator_familyName = ", ";

		public AddBibliographyNameDlg ( Engine engine ) : base ( engine, "hwp_add_bibliography_name_dlg.xml" ) {
			// Write-back happens on Closing rather than OnOK, so it sees the final DialogResult.
			this.Closing += OnClosing;
		}

        protected override void Dispose(bool disposing) {
            this.Closing -= OnClosing;

            base.Dispose(disposing);
        }

		protected override void OnInitDialog() {
			base.OnInitDialog ();

			addBtn = this.Find("IDC_ADD_NAME_BTN") as Hnc.Controls.Widgets.Button;
			if(addBtn != null) {
				addBtn.Commanding += new EventHandler(AddNameToList_Commanding);
			}

			lastName = this.Find("IDC_LAST_NAME_EDIT") as Hnc.Controls.Widgets.Edit;
			firstName = this.Find ("IDC_FIRST_NAME_EDIT") as Hnc.Controls.Widgets.Edit;
			middleName = this.Find("IDC_MIDDLE_NAME_EDIT") as Hnc.Controls.Widgets.Edit;

			lastName.TextChanged += new TextChangedEventHandler(Name_TextChanged);
			firstName.TextChanged += new TextChangedEventHandler(Name_TextChanged);
			middleName.TextChanged += new TextChangedEventHandler(Name_TextChanged);

			//--.60.07.16: 키보드 핸들러 추가
			lastName.KeyDown += new KeyEventHandler(lastName_KeyDown);
			firstName.KeyDown += new KeyEventHandler(firstName_KeyDown);
			middleName.KeyDown += new KeyEventHandler(middleName_KeyDown);

			NameList = Find ("IDC_NAME_LIST") as Hnc.Controls.Widgets.List;
			if(NameList != null) {
				NameList.Commanding += new EventHandler(NameList_Commanding);
			}
			upBtn = this.Find ("IDC_BIB_NAME_UP") as Hnc.Controls.Widgets.Button;
			downBtn = this.Find ("IDC_BIB_NAME_DOWN") as Hnc.Controls.Widgets.Button;
			deleteBtn = this.Find ("IDC_BIB_NAME_DELETE") as Hnc.Controls.Widgets.Button;

			upBtn.Commanding += new EventHandler(UpBtn_Commanding);
			downBtn.Commanding += new EventHandler(DownBtn_Commanding);
			deleteBtn.Commanding += new EventHandler(DeleteBtn_Commanding);
			
			// Only sets whose name-type item equals NameType are shown; sets of other types in the
			// same array are left out of the list.
			if(array != null && array.GetCount() > 0) {
				int count = array.GetCount();
				HncParameterSet set = null;
				string fullname = "";
				string lastname = "";
				string firstname = "";
				string middlename = "";
				
				
				for(int i = 0; i < count; i++) {
					set = array.GetItemSet(i);
					if(set != null && set.ItemExist(ItemNameType) && set.GetString(ItemNameType).Equals(NameType)) {

						if(set.ItemExist(ItemLastName)) {
							lastname = set.GetString(ItemLastName);
						}
						if(set.ItemExist(ItemMiddleName)) {
							middlename = set.GetString(ItemMiddleName);
						}
						if(set.ItemExist(ItemFirstName)) {
							firstname = set.GetString(ItemFirstName);
						}
						// E.g. last "Kim", first "Lee", middle "" gives "Kim, " + sep + "Lee" +
						// sep, which splits back into "Kim, ", "Lee", "".
						fullname = lastname+separator_familyName+separator+firstname+separator+middlename;
						if(fullname.Length > punctuationSize) {
							// With no last name the ", " is dropped, so the entry starts with the
							// separator and the first split part is empty.
							if ( lastname.Length == 0 ) {
								fullname = separator+firstname+separator+middlename;
							}
							else if(firstname.Length + middlename.Length == 0) {
								fullname = lastname + separator + separator;
							}
							NameList.AddItem(new Hnc.Controls.Data(fullname));
						}
						// Reset so a later set lacking some name items does not inherit values
						// from the previous one.
						lastname = "";
						middlename = "";
						firstname = "";
					}
				}
			}

		}


		//--.60.07.16: 키보드 핸들러 추가
		private void firstName_KeyDown(object sender, KeyEventArgs e) {
			// Maps Alt-modified keys to their real key, so Return triggers adding the typed name.
			Key key = (e.Key == Key.System ? e.SystemKey : e.Key);
			if(key.ToString().CompareTo("Return") == 0) {
				AddNameToList_Commanding(sender, e);
			}
		}

		private void lastName_KeyDown(object sender, KeyEventArgs e) {
			Key key = (e.Key == Key.System ? e.SystemKey : e.Key);
			if(key.ToString().CompareTo("Return") == 0) {
				AddNameToList_Commanding(sender, e);
			}
		}

		private void middleName_KeyDown(object sender, KeyEventArgs e) {
			Key key = (e.Key == Key.System ? e.SystemKey : e.Key);
			if(key.ToString().CompareTo("Return") == 0) {
				AddNameToList_Commanding(sender, e);
			}
		}

		/// <summary>
		/// Must be called before the dialog is shown, because OnInitDialog loads from array and
		/// NameType and OnClosing writes back into them.
		/// </summary>
		public void SettingArray(HncParameterArray arr, string nameType) {
			array = new HncParameterArray(arr.GetCount());
			array = arr;
			NameType = nameType;
		}

		private void OnClosing(object sender, CancelEventArgs e) {
			// A cancelled or unset result leaves the array untouched.
			if ( !(DialogResult ?? false) )
				return;

            int namelistcount = NameList.ItemsCount;
            // New sets are written starting at the array's last index, so that last slot is
            // excluded from the clearing loop below.
            int setted_array_count = array.GetCount() - 1;
            if(setted_array_count < 0) {
                return;
            }

			HncParameterSet set = null;
			// Calls RemoveAll with ItemNameInfoBase on each earlier set of the same name type
			// before the list is written back.
			for(int i=0; i<setted_array_count; i++) {
				set = array.GetItemSet(i);
				if ( set != null && set.ItemExist(ItemNameType) && set.GetString(ItemNameType).Equals(NameType)) {
					set.RemoveAll(ItemNameInfoBase);
				}
			}


			string name = "";
			for(int j=0; j<namelistcount; j++) {
				name = NameList.GetItemAt(j).ToString();
				// Every entry was built with two separators, so sub always has at least three
				// elements for the indexing below.
				string[] sub = name.Split(new char[1] {separator});
				if(name.Length > punctuationSize) {
					// Entry j goes to index count-1+j; e.g. with 3 sets in the array and 2
					// entries, sets are written at indexes 2 and 3.
					set = new HncParameterSet(setted_array_count+j);
					set.SetString(ItemNameType, NameType);
					if(sub[0].Length > 0) {
						// Only non-empty parts are stored; "Kim, " becomes "Kim" once ", " is
						// removed.
						set.SetString(ItemLastName, sub[0].Replace(separator_familyName, ""));
					}
					if(sub[1].Length > 0) {
						set.SetString(ItemFirstName, sub[1]);
					}
					if(sub[2].Length > 0) {
						set.SetString(ItemMiddleName, sub[2]);
					}
					array.SetItemSet ( setted_array_count+j, set );
				}
			}

		}

		private void Name_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
            int namelength = 0;

            namelength = lastName.Text.Length + firstName.Text.Length + middleName.Text.Length;

            // Only enables; the button is disabled again after a successful add.
            if(namelength > 0) {
                addBtn.IsEnabled = true;                
            }
		}

		private void AddNameToList_Commanding(object sender, EventArgs e) {
			// Builds the same entry format as OnInitDialog, so OnClosing can split it back.
			string fullname = lastName.Text+separator_familyName+separator+firstName.Text+separator+middleName.Text;
			// Nothing is added while all three fields are empty.
			if(fullname.Length > punctuationSize && lastName.Text.Length + firstName.Text.Length + middleName.Text.Length > 0) {
				if(lastName.Text.Length == 0) {
					if(firstName.Text.Length + middleName.Text.Length > 0) {
						fullname = separator+firstName.Text+separator+middleName.Text;
					}
				}
				else if(firstName.Text.Length + middleName.Text.Length == 0) {
					fullname = lastName.Text + separator + separator;
				}
				NameList.AddItem(new Hnc.Controls.Data(fullname));
				lastName.Text = "";
				firstName.Text = "";
				middleName.Text = "";

				Hnc.Controls.Widgets.Button button = Find("IDC_ADD_NAME_BTN") as Hnc.Controls.Widgets.Button;
				// Clearing the fields and disabling add prevents adding the same name twice; focus
				// returns to the last name for the next entry.
				button.IsEnabled = false;
				lastName.Focus();
			}
		}

		//--.60.07.14 리스트 커맨딩
		private void NameList_Commanding( object sender, EventArgs e ) {
			EnableBtn();
		}

		private void UpBtn_Commanding ( object sender, EventArgs e ) {
			// Moving up needs a selection above the first row; e.g. selected index 2 gets a copy
			// inserted at 1, the selected row is removed and selection moves to 1.
			if(( NameList.SelectedItem != null ) && ( NameList.SelectedIndex > 0 ) && ( NameList.SelectedIndex < NameList.ItemsCount )) {
				
				int del = NameList.SelectedIndex;

				NameList.InsertItem ( del-1, new Hnc.Controls.Data ( NameList.SelectedItem.ToString(), null ) );
				NameList.RemoveItemAt ( NameList.SelectedIndex );
				NameList.SelectedIndex = ( del == 0 ) ? del : del-1;

				EnableBtn();
			}
		}

		private void DownBtn_Commanding ( object sender, EventArgs e ) {
			// Moving down needs a row below; e.g. index 0 of 3 is removed, reinserted at 1 and
			// selected there.
			if(( NameList.SelectedItem != null ) && ( NameList.SelectedIndex > -1 ) && ( NameList.SelectedIndex +1 < NameList.ItemsCount )) {

				int del = NameList.SelectedIndex;
				Hnc.Controls.Data tempdata = new Hnc.Controls.Data(NameList.SelectedItem.ToString(), null);

				NameList.RemoveItemAt(del);
				NameList.InsertItem(del+1, tempdata); 
				NameList.SelectedIndex = (del+1);

				EnableBtn();
			}
		}

		private void DeleteBtn_Commanding ( object sender, EventArgs e ) {
			if ( NameList.SelectedItem != null ) {
				int del = NameList.SelectedIndex;
				if ( ( del > -1 ) && ( del < NameList.ItemsCount ) ) {
					NameList.RemoveItemAt ( del );
					// After deleting, select the row above, or the new first row when the deleted
					// row was at the top.
					if ( (del-1) >=0 ) {
						NameList.SelectedIndex = (del-1);
					}
					else {
						if(NameList.ItemsCount > 0) {
							NameList.SelectedIndex = 0;
						}
						else if (NameList.ItemsCount == 0) {
							// When the list becomes empty the edit fields are cleared and focus
							// returns to the last name field.
							lastName.Text = "";
							firstName.Text = "";
							middleName.Text = "";
							lastName.Focus();
						}
					}
					EnableBtn();
				}
			}
		}

		protected override void OnOK() {
			base.OnOK();
		}

		/// <summary>
		/// Shared by list clicks and the move and delete handlers, so button states follow every
		/// selection change.
		/// </summary>
		private void EnableBtn() {
			int index = NameList.SelectedIndex;

            //--.60.07.16: 추가버튼 enable
            int namelength = 0;
            namelength = lastName.Text.Length + firstName.Text.Length + middleName.Text.Length;

            if(namelength > 0) {
                addBtn.IsEnabled = true;
            }

			if ( index < 0 ) {
				// No selection disables move and delete; the add button is governed only by the
				// edit fields above.
				upBtn.IsEnabled = downBtn.IsEnabled = deleteBtn.IsEnabled = false;
			}
			else if ( NameList.ItemsCount == 1 && index == 0 ) {
				upBtn.IsEnabled = downBtn.IsEnabled = false;
				deleteBtn.IsEnabled = true;
			}
			else {
				deleteBtn.IsEnabled = true;
				// E.g. 3 rows with index 2 selected: up and delete enabled, down disabled because
				// 3 is not below the count.
				if ( index > 0 ) {
					upBtn.IsEnabled = true;
				}
				else {
					upBtn.IsEnabled = false;
				}
				if( index+1 < NameList.ItemsCount ) {
					downBtn.IsEnabled = true;
				}
				else {
					downBtn.IsEnabled = false;
				}
			}
		}
		
		#region Members

		/// <summary>
		/// Item keys passed to ItemExist, GetString and SetString when reading and writing each
		/// name set.
		/// </summary>
		private const int ItemNameType = 16445;
		private const int ItemLastName = 16446;
		private const int ItemFirstName = 16447;
		private const int ItemMiddleName = 16448;
		private const int ItemNameInfoBase = 776;

		private List NameList = null;
		private Hnc.Controls.Widgets.Button upBtn;
		private Hnc.Controls.Widgets.Button downBtn;
		private Hnc.Controls.Widgets.Button deleteBtn;
		private Hnc.Controls.Widgets.Button addBtn;
		private Hnc.Controls.Widgets.Edit lastName;
		private Hnc.Controls.Widgets.Edit firstName;
		private Hnc.Controls.Widgets.Edit middleName;

		/// <summary>
		/// Holds the sets passed to SettingArray; both loading and write-back work on it.
		/// </summary>
		private HncParameterArray array = null;
		private string NameType = "";

		//IA_BibliographyItemNameInfo 입력 변수
		private int punctuationSize = 2;
		#endregion
	}

}
