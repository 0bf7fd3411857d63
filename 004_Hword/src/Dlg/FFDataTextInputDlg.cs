/*
 * Edits the settings of a text-input form field kept in the base class's parameter set.
 * OnInitDialog copies set items into the controls, the type combo's Commanding handler keeps the
 * other controls in line with the chosen type, and OnOK copies the controls back. The type combo's
 * index (0 with no type name stored, 1 number, 2 date, 3 current date, 4 current time, 5
 * calculated) drives every helper. It picks the default-value caption, whether the default value
 * and enabled check are editable, and which data source fills the format combo. Format choices are
 * stored as strings in item 0x215, so the helpers translate between combo positions and those
 * strings in both directions.
 */
namespace Hword.Dlg
{
    using System;
    using Hnc.Controls;
    using static Hnc.Controls.AttrType;
    using Hnc.Controls.Views;
    using Hnc.Controls.Widgets;
    using Hnc.Office.Dlg;

    /// <summary>
    /// Derives from ParameterSetDlg, whose Set and Engine members supply the parameter items and
    /// the localized strings used throughout.
    /// </summary>
    public class FFDataTextInputDlg : ParameterSetDlg
    {
        /// <summary>
        /// String values written to and compared against set items: the first five are type names
        /// for item 0x212, and the TYPE_NORMAL ones are format names for item 0x215 when no type
        /// name is stored. Comparisons use string.Equals, so they are ordinal and case-sensitive.
        /// </summary>
        public static string TYPE_NUMBER;
        public static string TYPE_DATE;
        public static string TYPE_CURRENTDATE;
        public static string TYPE_CURRENTTIME;
        public static string TYPE_CALCULATED;
        public static string TYPE_NORMAL_UPPERCASE;
        public static string TYPE_NORMAL_LOWERCASE;
        public static string TYPE_NORMAL_FIRSTCAPITAL;
        public static string TYPE_NORMAL_TITLECASE;
        public static string TYPE_NORMAL_123;
        public static string TYPE_NORMAL_123_2;
        /// <summary>
        /// Upper bound on the default text length checked in OnOK, used both when no limit is set
        /// and to cap the number shown in the alert.
        /// </summary>
        public static int MAX_LENGTH;

        static FFDataTextInputDlg() {
            TYPE_NUMBER = "number";
            TYPE_DATE = "date";
            TYPE_CURRENTDATE = "currentDate";
            TYPE_CURRENTTIME = "currentTime";
            TYPE_CALCULATED = "calculated";
            TYPE_NORMAL_UPPERCASE = "UPPERCASE";
            TYPE_NORMAL_LOWERCASE = "LOWERCASE";
            TYPE_NORMAL_FIRSTCAPITAL = "FIRST CAPITAL";
            TYPE_NORMAL_TITLECASE = "TITLE CASE";
            TYPE_NORMAL_123 = "1, 2, 3 …";
            TYPE_NORMAL_123_2 = "１, ２, ３ …";
            MAX_LENGTH = 32767;
        }

        /// <summary>
        /// Passes the layout resource name to the base; control setup happens later, in
        /// OnInitDialog.
        /// </summary>
        public FFDataTextInputDlg(Engine engine) : base(engine, "hword_ffdata_textinput_dlg.xml") {
        }

        /// <summary>
        /// Sets the default-value label's caption from the type index: 0 text, 1 number, 2 and 3
        /// date, 4 time, 5 formula. A missing type combo counts as index 0, and an index outside 0
        /// to 5 keeps the IDS_DefaultText caption fetched before the switch.
        /// </summary>
        private void changeDefaultTextLabel() {
            int selectedIndex = 0;
            Combo combo = Find("IDC_Type", true) as Combo;
            if (combo != null) {
                selectedIndex = combo.SelectedIndex;
            }
            Label label = Find("IDC_DefaultValueLabel", true) as Label;
            string text = base.Engine.StringManager.GetString("IDS_DefaultText", false);
            if (label != null) {
                switch (selectedIndex) {
                    case 0:
                        text = base.Engine.StringManager.GetString("IDS_DefaultText", false);
                        break;

                    case 1:
                        text = base.Engine.StringManager.GetString("IDS_DefaultNumber", false);
                        break;

                    case 2:
                    case 3:
                        text = base.Engine.StringManager.GetString("IDS_DefaultDate", false);
                        break;

                    case 4:
                        text = base.Engine.StringManager.GetString("IDS_DefaultTime", false);
                        break;

                    case 5:
                        text = base.Engine.StringManager.GetString("IDS_DefaultFormula", false);
                        break;
                }
                label.Caption = text;
            }
        }

        /// <summary>
        /// Shows the format label only for types 3 and 4, with the date or time form caption; every
        /// other listed index hides it and leaves the IDS_TextForm caption. An index outside 0 to 5
        /// changes only the caption and leaves the visibility as it was.
        /// </summary>
        private void changeTypeTextLabel() {
            int selectedIndex = 0;
            Combo combo = Find("IDC_Type", true) as Combo;
            if (combo != null) {
                selectedIndex = combo.SelectedIndex;
            }
            Label label = Find("IDC_TypeFormLabel", true) as Label;
            string text = base.Engine.StringManager.GetString("IDS_TextForm", false);
            if (label != null) {
                switch (selectedIndex) {
                    case 0:
                        label.Visibility = Visibility.Hidden;
                        break;

                    case 1:
                        label.Visibility = Visibility.Hidden;
                        break;

                    case 2:
                        label.Visibility = Visibility.Hidden;
                        break;

                    case 3:
                        text = base.Engine.StringManager.GetString("IDS_DateForm", false);
                        label.Visibility = Visibility.Enabled;
                        break;

                    case 4:
                        text = base.Engine.StringManager.GetString("IDS_TimeForm", false);
                        label.Visibility = Visibility.Enabled;
                        break;

                    case 5:
                        label.Visibility = Visibility.Hidden;
                        break;
                }
                label.Caption = text;
            }
        }

        /// <summary>
        /// Runs when the type changes. updatedDefaultValueControls clears the default text, so
        /// switching type discards what was typed, and updateTypeFormCombo rebuilds the format list
        /// from the new type's data source.
        /// </summary>
        private void formCombo_Commanding(object sender, EventArgs e) {
            this.changeTypeTextLabel();
            this.changeDefaultTextLabel();
            this.updatedDefaultValueControls();
            this.updateEnabledCheck();
            this.updateTypeFormCombo();
        }

        /// <summary>
        /// Opens the help-text dialog on this dialog's parameter set and disposes it once
        /// ShowDialog returns.
        /// </summary>
        private void helpTextButton_Commanding(object sender, EventArgs e) {
            FFDataHelpTextDlg dlg = new FFDataHelpTextDlg(base.Engine, base.Set);
            bool? nullable = dlg.ShowDialog();
            bool flag = nullable == true ? (nullable != null) : false;
            dlg.Dispose();
        }

        /// <summary>
        /// Selects the format combo entry whose caption in the given data source equals the stored
        /// format string in item 0x215. With no match, or no such data source, the index stays -1
        /// and is still assigned to the combo; with no item 0x215 the combo is left alone.
        /// </summary>
        private void initSelectedIndexFormatByDataRource(string dataSourceId) {
            if (base.Set.ItemExist(0x215)) {
                string @string = base.Set.GetString(0x215);
                int index = -1;
                DataSource source = HwordApp.DataSourceManager.GetAt(dataSourceId);
                if (source != null) {
                    // Stops at the first equal caption, so with duplicate captions the earlier one
                    // wins.
                    for (int i = 0; i < source.Count; i++) {
                        if (@string.Equals(source.GetAt(i).Caption)) {
                            index = i;
                            break;
                        }
                    }
                }
                Combo combo = Find("IDC_TypeForm", true) as Combo;
                if (combo != null) {
                    combo.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Inverse of setFormatTypeNormal: maps the stored format string to positions 0 to 5 in the
        /// same order as the TYPE_NORMAL constants. The two methods must keep that order in step,
        /// or a saved format reopens as a different one. An unknown string gives -1.
        /// </summary>
        private void initSelectedIndexFormNormatText() {
            if (base.Set.ItemExist(0x215)) {
                string @string = base.Set.GetString(0x215);
                int index = -1;
                if (@string.Equals(TYPE_NORMAL_UPPERCASE)) {
                    index = 0;
                }
                else if (@string.Equals(TYPE_NORMAL_LOWERCASE)) {
                    index = 1;
                }
                else if (@string.Equals(TYPE_NORMAL_FIRSTCAPITAL)) {
                    index = 2;
                }
                else if (@string.Equals(TYPE_NORMAL_TITLECASE)) {
                    index = 3;
                }
                else if (@string.Equals(TYPE_NORMAL_123)) {
                    index = 4;
                }
                else if (@string.Equals(TYPE_NORMAL_123_2)) {
                    index = 5;
                }
                Combo combo = Find("IDC_TypeForm", true) as Combo;
                if (combo != null) {
                    combo.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Copies each set item that is present into its control and wires the event handlers; an
        /// absent item leaves the control at its layout default.
        /// </summary>
        private void InitComponent() {
            int maxLength;
            Edit edit;
            string defaultValue;
            Combo combo = Find("IDC_Type", true) as Combo;
            if (combo != null) {
                string typeName;
                int selectedIndex = 0;
                // Maps the stored type name to the type combo index; a name that matches none of
                // the five constants falls back to 0, as does an absent item. For example,
                // "currentTime" selects 4.
                if (base.Set.ItemExist(0x212)) {
                    typeName = base.Set.GetString(0x212);
                    if (typeName.Equals(TYPE_NUMBER)) {
                        selectedIndex = 1;
                    }
                    else if (typeName.Equals(TYPE_DATE)) {
                        selectedIndex = 2;
                    }
                    else if (typeName.Equals(TYPE_CURRENTDATE)) {
                        selectedIndex = 3;
                    }
                    else if (typeName.Equals(TYPE_CURRENTTIME)) {
                        selectedIndex = 4;
                    }
                    else if (typeName.Equals(TYPE_CALCULATED)) {
                        selectedIndex = 5;
                    }
                    combo.SelectedIndex = selectedIndex;
                }
                else {
                    combo.SelectedIndex = 0;
                }
                // Registered after the index is set here; formCombo_Commanding then handles later
                // type changes.
                combo.Commanding += new EventHandler(this.formCombo_Commanding);
            }
            this.changeDefaultTextLabel();
            // This clears the default text (and writes "=" for type 5), so it must run before item
            // 0x213 is loaded below; in the other order the stored default would be wiped.
            this.updatedDefaultValueControls();
            if (base.Set.ItemExist(0x213)) {
                edit = Find("IDC_DefaultValue", true) as Edit;
                if (edit != null) {
                    defaultValue = base.Set.GetString(0x213);
                    edit.Text = defaultValue;
                }
            }
            // The spin's limitless caption and its Commanding handler are set up only when item
            // 0x214 exists. A value below 1 shows the state text; for example, a stored 0 shows
            // the limitless text, while a stored 20 hides it.
            if (base.Set.ItemExist(0x214)) {
                Spin spin = Find("IDC_MaxLength", true) as Spin;
                if (spin != null) {
                    maxLength = base.Set.GetInt(0x214);
                    spin.Value = maxLength;
                    spin.StateText = base.Engine.StringManager.GetString("IDS_Limitless", false);
                    if (maxLength < 1) {
                        spin.VisibleStateText = true;
                    }
                    else {
                        spin.VisibleStateText = false;
                    }
                    spin.Commanding += new EventHandler(this.maxLenSpin_Commanding);
                }
                this.updateMaxLengthSpin();
            }
            // Runs after the type combo is set, since both read its index; updateTypeFormCombo
            // also restores the format selection from item 0x215.
            this.changeTypeTextLabel();
            this.updateTypeFormCombo();
            if (base.Set.ItemExist(0x215) && (Find("IDC_TypeForm", true) as Combo) != null) {
                base.Set.GetString(0x215);
            }
            if (base.Set.ItemExist(0x200)) {
                Edit bookmarkEdit = Find("IDC_BookmarkName", true) as Edit;
                if (bookmarkEdit != null) {
                    string bookmarkName = base.Set.GetString(0x200);
                    bookmarkEdit.Text = bookmarkName;
                }
            }
            // Stored as an integer; any nonzero value checks the box.
            if (base.Set.ItemExist(0x203)) {
                Check check = Find("IDC_EnabledTextInput", true) as Check;
                int enabled = base.Set.GetInt(0x203);
                check.IsChecked = enabled != 0;
            }
            // The value is loaded here and saved again by OnOK, but the check is collapsed, so it
            // isn't shown.
            if (base.Set.ItemExist(0x204)) {
                Check calcOnExitCheck = Find("IDC_CalcOnExit", true) as Check;
                int calcOnExit = base.Set.GetInt(0x204);
                calcOnExitCheck.IsChecked = calcOnExit != 0;
                calcOnExitCheck.Visibility = Visibility.Collapsed;
            }
            Button button = Find("IDC_HelpText", true) as Button;
            if (button != null) {
                button.Commanding += new EventHandler(this.helpTextButton_Commanding);
            }
        }

        /// <summary>
        /// Refreshes the limitless caption each time the spin changes, so it shows exactly while
        /// the value is below 1.
        /// </summary>
        private void maxLenSpin_Commanding(object sender, EventArgs e) {
            this.updateMaxLengthSpin();
        }

        /// <summary>
        /// Base initialization runs first, then the controls are filled from the set.
        /// </summary>
        protected override void OnInitDialog() {
            base.OnInitDialog();
            this.InitComponent();
        }

        /// <summary>
        /// Writes the controls back to the set, then calls base.OnOK. The type name, format,
        /// default value and length limit are written before the length check, and the bookmark and
        /// check boxes after it. When the check fails, an alert is shown and the method returns
        /// before those later writes and before base.OnOK.
        /// </summary>
        protected override void OnOK() {
            Combo combo = Find("IDC_Type", true) as Combo;
            string typeName = null;
            if (combo != null) {
                int selectedIndex = combo.SelectedIndex;
                switch (selectedIndex) {
                    case 0:
                        // Type 0 stores no type name: the item is removed so InitComponent reads
                        // it back as index 0, and only the format string is written.
                        if (base.Set.ItemExist(0x212)) {
                            base.Set.RemoveItem(0x212);
                        }
                        this.setFormatTypeNormal();
                        break;

                    case 1:
                        typeName = TYPE_NUMBER;
                        // Each data-source id here matches the one updateTypeFormCombo used to
                        // fill the format combo for this type, so the selected position maps to
                        // the same caption.
                        this.setFormatTypeByDataSource("IDD_TextInput_Form_Number");
                        break;

                    case 2:
                        typeName = TYPE_DATE;
                        this.setFormatTypeByDataSource("IDD_TextInput_Form_Date");
                        break;

                    case 3:
                        typeName = TYPE_CURRENTDATE;
                        this.setFormatTypeByDataSource("IDD_TextInput_Form_Date");
                        break;

                    case 4:
                        typeName = TYPE_CURRENTTIME;
                        this.setFormatTypeByDataSource("IDD_TextInput_Form_Time");
                        break;

                    case 5:
                        typeName = TYPE_CALCULATED;
                        this.setFormatTypeByDataSource("IDD_TextInput_Form_Number");
                        break;
                }
                if (typeName != null) {
                    base.Set.SetString(0x212, typeName);
                }
            }
            Edit edit = Find("IDC_DefaultValue", true) as Edit;
            if (edit != null) {
                string text = edit.Text;
                // An empty or null default removes item 0x213 instead of storing an empty string.
                if ((text != null) && (text.Length > 0)) {
                    base.Set.SetString(0x213, text);
                }
                else if (base.Set.ItemExist(0x213)) {
                    base.Set.RemoveItem(0x213);
                }
            }
            Spin spin = Find("IDC_MaxLength", true) as Spin;
            if (spin != null) {
                int maxLength = (int) spin.Value;
                // A limit of 0 or less is written as 0 (no limit) only over a stored limit, so
                // the field loses it.
                if (maxLength > 0) {
                    base.Set.SetInt(0x214, 5, maxLength);
                }
                else if (base.Set.ItemExist(0x214)) {
                    base.Set.SetInt(0x214, 5, 0);
                }
            }
            // With a positive limit, the text may not exceed that limit; with no limit, it may not
            // exceed MAX_LENGTH. The alert shows the text length capped at MAX_LENGTH. For
            // example, a limit of 10 with 15 characters shows 15, and a limit of 10 with 40000
            // characters shows 32767.
            if ((edit != null) && (spin != null)) {
                int shownLength;
                string defaultText = edit.Text;
                int maxLength = (int) spin.Value;
                if ((maxLength > 0) && (defaultText.Length > maxLength)) {
                    shownLength = defaultText.Length;
                    if (defaultText.Length > MAX_LENGTH) {
                        shownLength = MAX_LENGTH;
                    }
                    string msgTxt = StringFormatConverter.ToCSharpFormat(base.Engine.StringManager.GetString("IDS_AlertMaxLength", false), new object[] { shownLength });
                    HwordApp.Framework.InfoMessage(msgTxt, "", MessageBoxType.OK, null, 0, "");
                    return;
                }
                // For example, no limit and 32768 characters fails here, and the alert shows
                // 32767.
                if ((maxLength <= 0) && (defaultText.Length > MAX_LENGTH)) {
                    string msgTxt = StringFormatConverter.ToCSharpFormat(base.Engine.StringManager.GetString("IDS_AlertMaxLength", false), new object[] { MAX_LENGTH });
                    HwordApp.Framework.InfoMessage(msgTxt, "", MessageBoxType.OK, null, 0, "");
                    return;
                }
            }
            Edit bookmarkEdit = Find("IDC_BookmarkName", true) as Edit;
            if (bookmarkEdit != null) {
                string bookmarkName = bookmarkEdit.Text;
                // The bookmark name is written even when empty, unlike the default value.
                base.Set.SetString(0x200, bookmarkName);
            }
            // An indeterminate (null) check state leaves items 0x203 and 0x204 as they were;
            // otherwise they get 1 or 0.
            bool enabled = false;
            Check check = Find("IDC_EnabledTextInput", true) as Check;
            if (check != null) {
                bool? isChecked = check.IsChecked;
                if (isChecked.HasValue) {
                    isChecked = check.IsChecked;
                    enabled = isChecked.Value;
                    base.Set.SetUInt(0x203, 9, enabled ? 1 : 0);
                }
            }
            bool calcOnExit = false;
            Check calcOnExitCheck = Find("IDC_CalcOnExit", true) as Check;
            if (calcOnExitCheck != null) {
                bool? isChecked = calcOnExitCheck.IsChecked;
                if (isChecked.HasValue) {
                    calcOnExit = calcOnExitCheck.IsChecked.Value;
                    base.Set.SetUInt(0x204, 9, calcOnExit ? 1 : 0);
                }
            }
            base.OnOK();
        }

        /// <summary>
        /// Stores the caption at the format combo's selected position in the given data source as
        /// item 0x215. No selection (-1), no data source or no combo leaves item 0x215 unchanged.
        /// </summary>
        private void setFormatTypeByDataSource(string dataSourceId) {
            Combo combo = Find("IDC_TypeForm", true) as Combo;
            if (combo != null) {
                string str = null;
                int selectedIndex = combo.SelectedIndex;
                if (selectedIndex >= 0) {
                    DataSource source = HwordApp.DataSourceManager.GetAt(dataSourceId);
                    if (source != null) {
                        str = source.GetAt(selectedIndex).Caption;
                    }
                }
                if (str != null) {
                    base.Set.SetString(0x215, str);
                }
            }
        }

        /// <summary>
        /// Stores the TYPE_NORMAL constant for the format combo's position. The string comes from
        /// the constants by position, not from the data-source captions shown in the combo. A
        /// position outside 0 to 5 leaves item 0x215 unchanged.
        /// </summary>
        private void setFormatTypeNormal() {
            Combo combo = Find("IDC_TypeForm", true) as Combo;
            if (combo != null) {
                string str = null;
                int selectedIndex = combo.SelectedIndex;
                switch (selectedIndex) {
                    case 0:
                        str = TYPE_NORMAL_UPPERCASE;
                        break;

                    case 1:
                        str = TYPE_NORMAL_LOWERCASE;
                        break;

                    case 2:
                        str = TYPE_NORMAL_FIRSTCAPITAL;
                        break;

                    case 3:
                        str = TYPE_NORMAL_TITLECASE;
                        break;

                    case 4:
                        str = TYPE_NORMAL_123;
                        break;

                    case 5:
                        str = TYPE_NORMAL_123_2;
                        break;
                }
                if (str != null) {
                    base.Set.SetString(0x215, str);
                }
            }
        }

        /// <summary>
        /// Clears the default text first when the edit exists. It then enables the field and label
        /// for types 0, 1, 2 and 5, disables them for types 3 and 4, and pre-fills "=" for type 5.
        /// </summary>
        private void updatedDefaultValueControls() {
            int selectedIndex = 0;
            Combo combo = Find("IDC_Type", true) as Combo;
            if (combo != null) {
                selectedIndex = combo.SelectedIndex;
            }
            Edit edit = Find("IDC_DefaultValue", true) as Edit;
            Label label = Find("IDC_DefaultValueLabel", true) as Label;
            if (edit != null) {
                edit.Text = "";
            }
            switch (selectedIndex) {
                case 0:
                case 1:
                case 2:
                    if (edit != null) {
                        edit.IsEnabled = true;
                    }
                    if (label != null) {
                        label.IsEnabled = true;
                    }
                    break;

                case 3:
                case 4:
                    if (edit != null) {
                        edit.IsEnabled = false;
                    }
                    if (label != null) {
                        label.IsEnabled = false;
                    }
                    break;

                case 5:
                    if (edit != null) {
                        edit.IsEnabled = true;
                        edit.Text = "=";
                    }
                    if (label != null) {
                        label.IsEnabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Called on type changes but not by InitComponent, so the stored enabled state survives
        /// opening the dialog. A type change forces the check checked and editable for types 0 to
        /// 2, and unchecked and disabled for types 3 to 5.
        /// </summary>
        private void updateEnabledCheck() {
            Combo combo = Find("IDC_Type", true) as Combo;
            Check check = Find("IDC_EnabledTextInput", true) as Check;
            if ((combo != null) && (check != null)) {
                int selectedIndex = combo.SelectedIndex;
                switch (selectedIndex) {
                    case 0:
                    case 1:
                    case 2:
                        check.IsEnabled = true;
                        check.IsChecked = true;
                        break;

                    case 3:
                    case 4:
                    case 5:
                        check.IsEnabled = false;
                        check.IsChecked = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The spin value is a double; anything below 1.0 counts as no limit and shows the state
        /// text, in line with OnOK, which stores an integer value of 0 or less as 0.
        /// </summary>
        private void updateMaxLengthSpin() {
            Spin spin = Find("IDC_MaxLength", true) as Spin;
            if (spin != null) {
                if (spin.Value < 1.0) {
                    spin.VisibleStateText = true;
                }
                else {
                    spin.VisibleStateText = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the format combo for the current type. It shows the combo only for types 3 and
        /// 4 (an index outside 0 to 5 also shows it), empties it, refills it with the captions of
        /// the type's data source, then restores the selection from item 0x215.
        /// </summary>
        private void updateTypeFormCombo() {
            int selectedIndex = 0;
            Combo combo = Find("IDC_Type", true) as Combo;
            if (combo != null) {
                selectedIndex = combo.SelectedIndex;
            }
            Combo combo2 = Find("IDC_TypeForm", true) as Combo;
            if (combo2 != null) {
                if (((selectedIndex == 0) || (selectedIndex == 1)) || ((selectedIndex == 2) || (selectedIndex == 5))) {
                    combo2.Visibility = Visibility.Hidden;
                }
                else {
                    combo2.Visibility = Visibility.Enabled;
                }
                // Types 1 and 5 share the number list, and types 2 and 3 share the date list;
                // these pairs must match the ids OnOK passes to setFormatTypeByDataSource.
                string dataSourceId = "IDD_TextInput_Form_NormatText";
                switch (selectedIndex) {
                    case 0:
                        dataSourceId = "IDD_TextInput_Form_NormatText";
                        break;

                    case 1:
                        dataSourceId = "IDD_TextInput_Form_Number";
                        break;

                    case 2:
                    case 3:
                        dataSourceId = "IDD_TextInput_Form_Date";
                        break;

                    case 4:
                        dataSourceId = "IDD_TextInput_Form_Time";
                        break;

                    case 5:
                        dataSourceId = "IDD_TextInput_Form_Number";
                        break;
                }
                // Emptying first keeps entries from the previous type's list out of the combo.
                combo2.RemoveAll();
                DataSource source = HwordApp.DataSourceManager.GetAt(dataSourceId);
                if (source != null) {
                    for (int i = 0; i < source.Count; i++) {
                        Data newItem = new Data(source.GetAt(i).Caption, (Image) null, (object) null);
                        combo2.AddItem(newItem);
                    }
                }
                // The selection is restored after the refill so the positions refer to the new
                // list; for type 0 the constants, not the captions, decide the position.
                switch (selectedIndex) {
                    case 0:
                        this.initSelectedIndexFormNormatText();
                        break;

                    case 1:
                        this.initSelectedIndexFormatByDataRource("IDD_TextInput_Form_Number");
                        break;

                    case 2:
                    case 3:
                        this.initSelectedIndexFormatByDataRource("IDD_TextInput_Form_Date");
                        break;

                    case 4:
                        this.initSelectedIndexFormatByDataRource("IDD_TextInput_Form_Time");
                        break;

                    case 5:
                        this.initSelectedIndexFormatByDataRource("IDD_TextInput_Form_Number");
                        break;
                }
            }
        }

        public enum ItemId {
            None = -1,
            IDC_BookmarkName = 8,
            IDC_CalcOnExit = 9,
            IDC_DefaultValue = 2,
            IDC_DefaultValueLabel = 1,
            IDC_HelpText = 10,
            IDC_MacroEnd = 7,
            IDC_MacroStart = 6,
            IDC_MaxLength = 3,
            IDC_Ok = 11,
            IDC_Type = 0,
            IDC_TypeForm = 5,
            IDC_TypeFormLabel = 4
        }

        public enum SetId {
            Main
        }
    }
}
