/*
 * Implements a dialog for choosing a character to enclose and how to enclose it, backed by a
 * parameter set whose items are keyed by the ItemId values. On open, the text box and shape list
 * are bound to the set, and the character list is filled from a per-user registry list of recent
 * entries, or from eight localized defaults when that list is empty. Three style buttons act as a
 * radio group: each one rewrites ID_CharType as 0, 1 or 2, and the shape list is enabled only for
 * 1 and 2. On OK, the current text and up to eight listed entries are written back to the registry
 * before the base OK handling runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using RegTool = Hnc.Controls.Registry;
using Hnc.Office;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

namespace Hword.Dlg
{
    public class CircleCharsDlg : ParameterSetDlg
    {
        /// <summary>
        /// The parameter set uses only one set, Main.
        /// </summary>
        public enum SetId
        {
            Main = 0,
        };

        /// <summary>
        /// These values double as the item keys passed to Set and Binder. IDC_EDIT_EditText holds
        /// the chosen text, IDC_LIST_ShapeList holds the shape selection, and ID_CharType holds the
        /// style as 0, 1 or 2.
        /// </summary>
        public enum ItemId
        {
            None = -1,

            IDC_BUTTON_None = 0,
            IDC_BUTTON_SMALL_CHAR = 1,
            IDC_BUTTON_LARGE_SYMBOL = 2,
            IDC_EDIT_EditText = 3,
            IDC_LIST_ShapeList = 4,
            IDC_EditTextList = 5,
            ID_CharType = 6,
        };

        /// <summary>
        /// Registry key under the current user that holds the recent-text list, with values named
        /// EncloseChars0, EncloseChars1 and so on.
        /// </summary>
        private static readonly String ENCLOSE_MRU_REG = @"Software\HNC\Hword\11.0\Enclose\MRU";

        public CircleCharsDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_circle_char_dlg.xml")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Binding runs before the list is filled, so the text box is already tied to the set
            // when the list is loaded.
            InitComponent();

            LoadCircleTextMRU();
        }

        protected override void OnOK()
        {
            // Saves while the edit and list controls are still reachable, before the base class
            // completes OK.
            SaveCircleTextMRU();

            base.OnOK();
        }

        #region Init control value for UI

        /// <summary>
        /// Restores the style buttons from ID_CharType and wires their click handlers. A stored 0
        /// focuses None, 1 checks and focuses SmallChar, and 2 checks and focuses LargeSymbol. If
        /// the item is absent, no button is checked or focused, but the handlers are still
        /// attached.
        /// </summary>
        protected override void OnInitFocus()
        {
            base.OnInitFocus();

            int itemID = (int)ItemId.ID_CharType;

            Button buttonNone = this.Find("IDC_BUTTON_None") as Button;
            if (null != buttonNone)
            {
                buttonNone.Commanding += new EventHandler(StyleNoneButton_Commanding);
                if (Set.ItemExist(itemID))
                {
                    if (0 == Set.GetInt(itemID))
                    {
                        buttonNone.Focus();
                    }
                }
            }


            Button buttonSmallChar = this.Find("IDC_BUTTON_SmallChar") as Button;
            if (null != buttonSmallChar)
            {
                if (Set.ItemExist(itemID))
                {
                    buttonSmallChar.IsChecked = (1 == Set.GetInt(itemID));
                    if (Set.ItemExist(itemID))
                    {
                        if (1 == Set.GetInt(itemID))
                        {
                            buttonSmallChar.Focus();
                        }
                    }
                }
                buttonSmallChar.Commanding += new EventHandler(StyleSmallCharButton_Commanding);
            }

            Button buttonLargeSymbol = this.Find("IDC_BUTTON_LargeSymbol") as Button;
            if (null != buttonLargeSymbol)
            {
                if (Set.ItemExist(itemID))
                {
                    buttonLargeSymbol.IsChecked = (2 == Set.GetInt(itemID));
                    if (Set.ItemExist(itemID))
                    {
                        if (2 == Set.GetInt(itemID))
                        {
                            buttonLargeSymbol.Focus();
                        }
                    }
                }
                buttonLargeSymbol.Commanding += new EventHandler(StyleLargeSymbolButton_Commanding);
            }
        }

        /// <summary>
        /// Binds the text box and shape list to their set items and sets both lists to one column.
        /// The character list is not bound; its selection reaches the set only through
        /// TextList_Commanding.
        /// </summary>
        private void InitComponent()
        {
            int paramId;

            paramId = (int)ItemId.IDC_EDIT_EditText;
            Edit editText = this.Find("IDC_EDIT_EditText") as Edit;
            if (null != editText)
            {
                Binder.BindEdit(editText, Set, paramId);
                editText.TextChanged += new System.Windows.Controls.TextChangedEventHandler(EditText_TextChanged);
            }

            List listText = this.Find("IDC_EditTextList") as List;
            if (null != listText)
            {
                listText.IsFixColCount = true;
                listText.ColCount = 1;
                listText.Commanding += new EventHandler(TextList_Commanding);
            }

            paramId = (int)ItemId.IDC_LIST_ShapeList;
            List listShape = this.Find("IDC_LIST_ShapeList") as List;
            if (null != listShape)
            {
                listShape.IsFixColCount = true;
                listShape.ColCount = 1;
                Binder.BindSelect(listShape, Set, paramId, 5);
            }
        }

        #endregion

        #region Load Save Enclose Char MRU

        /// <summary>
        /// Reads each value under the registry key as a list entry, in the order the names are
        /// returned. If the key cannot be opened or holds no values, the eight default characters
        /// are used instead.
        /// </summary>
        private void LoadCircleTextMRU()
        {
            List listText = this.Find("IDC_EditTextList") as List;
            if (null == listText)
                return;

            StringBuilder regPath = new StringBuilder(ENCLOSE_MRU_REG);
            RegTool regOpener = new RegTool(regPath.ToString(), false, RegTool.RootKeyType.CurrentUser);
            if (regOpener.IsValid())
            {
                object ecsCharValue = null;
                foreach (String ecsChar in regOpener.GetValueNames())
                {
                    ecsCharValue = regOpener.GetValue(ecsChar);
                    // Each value is converted with ToString, so non-string registry data still
                    // yields a caption.
                    listText.AddItem(new Data(ecsCharValue.ToString()));
                }

                regOpener.Close();
            }

            if (0 == listText.ItemsCount)
                LoadCircleCharText();
        }

        /// <summary>
        /// Nothing is saved when either control is missing or the text box is empty.
        /// </summary>
        private void SaveCircleTextMRU()
        {
            Edit editText = this.Find("IDC_EDIT_EditText") as Edit;
            if (null == editText)
                return;

            List listText = this.Find("IDC_EditTextList") as List;
            if (null == listText)
                return;

            String curText = editText.Text;
            if (0 == curText.Length)
                return;

            StringBuilder regPath = new StringBuilder(ENCLOSE_MRU_REG);
            RegTool regOpener = new RegTool(regPath.ToString(), true, RegTool.RootKeyType.CurrentUser);
            if (!regOpener.IsValid())
            {
                // Creates the key when opening it for writing fails, so the SetValue calls that
                // follow have somewhere to write.
                regOpener.CreateSubKey(regPath.ToString());
            }

            int j = 0;
            if (curText.Length > 0)
            {
                // The current text always takes slot 0, so the most recent choice is read back
                // first.
                regOpener.SetValue("EncloseChars0", curText);
                j++;
            }

            // At most the first eight list entries are considered, and an entry equal to the
            // current text is skipped so it is not stored twice. For example, with text B and list
            // A, B, C, the result is EncloseChars0=B, EncloseChars1=A, EncloseChars2=C.
            for (int i = 0; (i < listText.ItemsCount) && (i < 8); ++i)
            {
                String regValue = listText.GetItemAt(i).Caption;
                if (!regValue.Equals(curText))
                {
                    StringBuilder chose = new StringBuilder();
                    chose.AppendFormat("EncloseChars{0}", j);
                    regOpener.SetValue(chose.ToString(), regValue);
                    j++;
                }
            }

            regOpener.Close();
        }

        /// <summary>
        /// Fills the list with the localized strings IDS_CIRCLE_CHAR_DEFAULT_CHAR1 through
        /// IDS_CIRCLE_CHAR_DEFAULT_CHAR8, in that order.
        /// </summary>
        private void LoadCircleCharText()
        {
            List listText = this.Find("IDC_EditTextList") as List;
            if (null == listText)
                return;

            int MAX_CHAR = 8;
            for (int i = 1; i <= MAX_CHAR; ++i)
            {
                String caption = "IDS_CIRCLE_CHAR_DEFAULT_CHAR" + i;
                String value = Engine.StringManager.GetString(caption);
                listText.AddItem(new Data(value));
            }
        }

        #endregion

        #region Handle Events

        /// <summary>
        /// None disables the shape list, checks only the None button and stores type 0 in
        /// ID_CharType.
        /// </summary>
        private void StyleNoneButton_Commanding(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (null != button)
            {
                List listShape = this.Find("IDC_LIST_ShapeList") as List;
                if (null != listShape)
                {
                    if (listShape.IsEnabled)
                    {
                        listShape.IsEnabled = false;
                    }
                }

                UpdateButton(ItemId.IDC_BUTTON_None);

                int type = 0; // None
                Set.SetInt((int)ItemId.ID_CharType, 5, type);
            }
        }

        /// <summary>
        /// SmallChar re-enables the shape list, checks only its own button and stores type 1.
        /// </summary>
        private void StyleSmallCharButton_Commanding(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (null != button)
            {
                List listShape = this.Find("IDC_LIST_ShapeList") as List;
                if (null != listShape)
                {
                    if (!listShape.IsEnabled)
                    {
                        listShape.IsEnabled = true;
                    }
                }

                UpdateButton(ItemId.IDC_BUTTON_SMALL_CHAR);

                int type = 1; // SmallChar
                Set.SetInt((int)ItemId.ID_CharType, 5, type);
            }
        }

        /// <summary>
        /// LargeSymbol re-enables the shape list, checks only its own button and stores type 2.
        /// </summary>
        private void StyleLargeSymbolButton_Commanding(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (null != button)
            {
                List listShape = this.Find("IDC_LIST_ShapeList") as List;
                if (null != listShape)
                {
                    if (!listShape.IsEnabled)
                    {
                        listShape.IsEnabled = true;
                    }
                }

                UpdateButton(ItemId.IDC_BUTTON_LARGE_SYMBOL);

                int type = 2; // LargeSymbol
                Set.SetInt((int)ItemId.ID_CharType, 5, type);
            }
        }

        // for limit edit number char count
        private void EditText_TextChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            Edit dlgEdit = sender as Edit;

            String editStr = dlgEdit.Text;
            int stringCount = editStr.Length;
            int ComputerLength = 0;

            // Width is counted only when there are at least two characters: a code of 127 or less
            // counts 1, and any other character counts 2. A single character of any kind leaves
            // the count at 0 and is accepted unchanged.
            if (stringCount >= 2)
            {
                for (int i = 0; i < stringCount; ++i)
                {
                    if (editStr[i] <= 127)
                    {
                        ++ComputerLength;
                    }
                    else
                    {
                        ComputerLength += 2;
                    }
                }
            }

            // Past a width of 2, only the last character typed is kept. For example, "ab" gives 2
            // and is just selected, while "abc" gives 3 and becomes "c". Two non-ASCII characters
            // give 4, so only the second one remains.
            if (ComputerLength > 2)
            {
                editStr = editStr.Substring(editStr.Length - 1, 1);
                dlgEdit.Text = editStr;
                dlgEdit.SelectAll();
            }
            else if (2 == ComputerLength)
            {
                // Selecting all of the text at exactly width 2 means the next keystroke replaces
                // it instead of extending it.
                dlgEdit.SelectAll();
            }
        }

        private void TextList_Commanding(object sender, EventArgs e)
        {
            List listChar = sender as List;
            if (null != listChar)
            {
                Edit dlgEdit = this.Find("IDC_EDIT_EditText") as Edit;
                if (null != dlgEdit)
                {
                    // A click that leaves no selection changes nothing.
                    if (null != listChar.SelectedItem)
                    {
                        String value = listChar.SelectedItem.Caption;
                        dlgEdit.Text = value;
                        dlgEdit.SelectAll();

                        // The selected caption is written straight into the text item of the set,
                        // in addition to the text box.
                        Set.SetString((int)ItemId.IDC_EDIT_EditText, value);
                    }
                }
            }
        }

        #endregion

        #region Private Help Function

        /// <summary>
        /// Clears all three style buttons and then checks the one that matches id, so at most one
        /// button stays checked. Any other id leaves all three unchecked.
        /// </summary>
        private void UpdateButton(ItemId id)
        {
            Button buttonNone = this.Find("IDC_BUTTON_None") as Button;
            Button buttonSmallChar = this.Find("IDC_BUTTON_SmallChar") as Button;
            Button buttonLargeSymbol = this.Find("IDC_BUTTON_LargeSymbol") as Button;
      
            buttonNone.IsChecked = false;
            buttonSmallChar.IsChecked = false;
            buttonLargeSymbol.IsChecked = false;

            switch ( id )
            {
                case ItemId.IDC_BUTTON_None: 
                    buttonNone.IsChecked = true;
                    break;
                case ItemId.IDC_BUTTON_SMALL_CHAR:
                    buttonSmallChar.IsChecked = true;
                    break;
                case ItemId.IDC_BUTTON_LARGE_SYMBOL:
                    buttonLargeSymbol.IsChecked = true;
                    break;
                default:
                    break;
            }
        }

        #endregion
    };

}
