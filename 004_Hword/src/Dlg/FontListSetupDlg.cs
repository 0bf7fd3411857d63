/*
 * Lets the user build font categories. A combo picks a source category whose fonts fill one list,
 * and a second list picks the target category whose fonts are shown beside it; fonts are copied
 * across or deleted. User categories can be added, renamed or removed through FontListAddEditDlg.
 * Each category is a DataSource in categories, and categoryNames, shared by the combo and the
 * category list, holds their names in the same order. orgCategoryIndex maps each name to its
 * position in categories and has to be shifted after every removal; the engine site is written
 * only on OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Manager;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    internal sealed partial class FontListSetupDlg : ParameterSetDlg
    {
        // Private member variables
        private const int MsgBoxYesNo = 4;
        private const int MsgBoxResultYes = 6;

        /// <summary>
        /// One DataSource of FontData per category, in the order read from the engine site, with
        /// new and renamed categories appended.
        /// </summary>
        List<DataSource> categories;
        /// <summary>
        /// The six localized built-in names, used to read the category list and handed to the add
        /// and rename dialog for its duplicate check.
        /// </summary>
        List<string> defaultCategoryNames;

        DataSource categoryNames;
        /// <summary>
        /// Maps a category name to its index in categories; Add throws on an existing name, so
        /// names must stay unique.
        /// </summary>
        Dictionary<string, int> orgCategoryIndex = new Dictionary<string, int>();

        private bool disposed = false; // To detect redundant calls

        public FontListSetupDlg(Engine engine)
            : base(engine, "common_fontlist_setup_dlg.xml")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }

        /// <summary>
        /// Keeps the categories, built-in ones first, with their fonts in the engine site.
        /// </summary>
        protected override void OnOK()
        {
            // Only each font's caption is written, in the order of categories, which puts renamed
            // and newly added categories after the rest.
            List<KeyValuePair<string, string[]>> list = new List<KeyValuePair<string, string[]>>();
            foreach (DataSource ds in categories)
                list.Add(new KeyValuePair<string, string[]>(ds.Name, ds.Select(font => font.Caption).ToArray()));
            HwordApp.Instance.EngineSiteProxy.SetFontCategoryList(list);
            base.OnOK();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposed) // Check for Double calling of Dispose
                return;

            // Disposes every category DataSource, while categoryNames is only dropped; the
            // disposed flag, set after the base call, turns later calls into no-ops.
            if (disposing) {
                if (orgCategoryIndex != null)
                    orgCategoryIndex = null;

                if (categories != null) {
                    foreach (DataSource ds in categories) {
                        ds.Dispose();
                    }
                    categories.Clear();
                    categories = null;
                }

                if (categoryNames != null)
                    categoryNames = null;
            }

            base.Dispose(disposing); // Terminate the member object of parent class
            disposed = true; // Set Double calling of disposing
        }

        private void AddFontList(List list, DataSource ds)
        {
            // Clearing the selection before swapping sources keeps an old index from carrying over
            // into the new font list; the copy and delete-font buttons are disabled on the
            // strength of this.
            list.SelectedIndex = -1;
            list.ItemsSource = ds;
        }

        /// <summary>
        /// Shows the fonts of the source category at orgIndex in the source list.
        /// </summary>
        private void LoadOrgList(List orgFontList, int orgIndex)
        {
            AddFontList(orgFontList, categories[orgIndex]);
        }

        /// <summary>
        /// A name counts as a user category unless it exactly equals one of the six localized
        /// built-in names; only user categories can be renamed or deleted.
        /// </summary>
        private bool isUserCategory(string categoryName)
        {
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryAll")))
                return false;
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryHead")))
                return false;
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryBody")))
                return false;
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryDesign")))
                return false;
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryOffice")))
                return false;
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategorySystem")))
                return false;
            return true;
        }

        // private member methods
        /// <summary>
        /// Reads the six built-in categories and the user's from the engine site, shows their
        /// names in the category list and the source combo with the first one selected, and
        /// attaches the handlers.
        /// </summary>
        private void InitComponent()
        {
            defaultCategoryNames = new List<string> {
                Engine.StringManager.GetString("IDS_CategoryAll"), Engine.StringManager.GetString("IDS_CategoryHead"),
                Engine.StringManager.GetString("IDS_CategoryBody"), Engine.StringManager.GetString("IDS_CategoryDesign"),
                Engine.StringManager.GetString("IDS_CategoryOffice"), Engine.StringManager.GetString("IDS_CategorySystem")
            };
            categories = new List<DataSource>();
            categoryNames = new DataSource(Engine);
            // For each category returned, builds a DataSource of FontData with only the font name
            // set. Its index is recorded before it is added, so the recorded index equals its
            // position, and its name goes into categoryNames in the same order.
            foreach (KeyValuePair<string, string[]> category in HwordApp.Instance.EngineSiteProxy.GetFontCategoryList(defaultCategoryNames)) {
                DataSource ds = new DataSource(Engine);
                ds.Name = category.Key;
                foreach (string font in category.Value)
                    ds.Add(new FontData(font, null, null, null, 0, false));

                orgCategoryIndex.Add(ds.Name, categories.Count);
                categories.Add(ds);
                // The count is raised once per DataSource when it is created, here and when a
                // category is added; a rename reuses the same object without raising it again.
                ds.RefCount++;
                categoryNames.Add(ds.Name);
            }

            Combo orgCategoryCombo = Find("IDC_OrgCategoryCombo") as Combo;
            orgCategoryCombo.ItemsSource = categoryNames;
            orgCategoryCombo.SelectedIndex = 0;
            orgCategoryCombo.Commanding += orgCategoryCombo_Commanding;
            // The handler is called once directly, so the source font list holds the first
            // category's fonts before any user action.
            orgCategoryCombo_Commanding(orgCategoryCombo, EventArgs.Empty);

            List curCategoryList = Find("IDC_CurCategoryList") as List;
            curCategoryList.ItemsSource = categoryNames;
            curCategoryList.SelectedIndex = 0;
            curCategoryList.Commanding += curCategoryList_Commanding;
            // Fills the target side for the first category and sets the edit, delete and
            // delete-font buttons.
            UpdateUiByCategorySelectChanged();

            (Find("IDC_OrgFontList") as List).Commanding += orgFontList_Commanding;
            (Find("IDC_CurFontList") as List).Commanding += curFontList_Commanding;
            (Find("IDC_AddCategory") as Button).Commanding += addCategoryBtn_Commanding;
            (Find("IDC_EditCategory") as Button).Commanding += editCategoryBtn_Commanding;
            (Find("IDC_DeleteCategory") as Button).Commanding += deleteCategoryBtn_Commanding;
            (Find("IDC_DeleteFont") as Button).Commanding += deleteFontBtn_Commanding;
            (Find("IDC_Copy") as Button).Commanding += copyBtn_Commanding;
            (Find("IDC_CopyAll") as Button).Commanding += copyAllBtn_Commanding;
        }

        private void UpdateUiByCategorySelectChanged()
        {
            List curCategoryList = Find("IDC_CurCategoryList") as List;
            Button editCategoryButton = Find("IDC_EditCategory") as Button;
            Button deleteCategoryButton = Find("IDC_DeleteCategory") as Button;
            Button deleteFontBtn = Find("IDC_DeleteFont") as Button;

            // Edit and delete are enabled only for a selected user category; with no selection
            // both are off.
            if (curCategoryList.SelectedItem != null && isUserCategory(curCategoryList.SelectedItem.Caption)) {
                editCategoryButton.IsEnabled = true;
                deleteCategoryButton.IsEnabled = true;
            }
            else {
                editCategoryButton.IsEnabled = false;
                deleteCategoryButton.IsEnabled = false;
            }

            List curFontList = Find("IDC_CurFontList") as List;
            if (curCategoryList.SelectedItem != null) {
                int orgIndex = 0;
                // A name missing from the map leaves the target font list and the delete-font
                // button as they were.
                if (!orgCategoryIndex.TryGetValue(curCategoryList.SelectedItem.Caption, out orgIndex))
                    return;
                AddFontList(curFontList, categories[orgIndex]);
                // Loading the fonts has cleared their selection, so delete-font stays off until a
                // font is selected.
                deleteFontBtn.IsEnabled = false;
            }
        }


        // Event Handling
        private void orgCategoryCombo_Commanding(object sender, EventArgs e)
        {
            Combo orgCategoryCombo = sender as Combo;
            int orgIndex = 0;
            // Copy is switched off after the source list changes, because AddFontList has cleared
            // its selection.
            if (!orgCategoryIndex.TryGetValue(orgCategoryCombo.GetSelectedItem().Caption, out orgIndex))
                return;
            Button copyBtn = Find("IDC_Copy") as Button;
            List orgFontList = Find("IDC_OrgFontList") as List;

            LoadOrgList(orgFontList, orgIndex);
            copyBtn.IsEnabled = false;
        }

        private void orgFontList_Commanding(object sender, EventArgs e)
        {
            List orgFontList = sender as List;
            Button copyBtn = Find("IDC_Copy") as Button;
            // Copy is enabled only while a source font is selected; delete-font follows the same
            // rule for the target list.
            if (orgFontList.SelectedIndex > -1) {
                copyBtn.IsEnabled = true;
            }
            else {
                copyBtn.IsEnabled = false;
            }
        }

        private void curCategoryList_Commanding(object sender, EventArgs e)
        {
            UpdateUiByCategorySelectChanged();
        }

        private void curFontList_Commanding(object sender, EventArgs e)
        {
            List curFontList = sender as List;
            Button deleteFontBtn = Find("IDC_DeleteFont") as Button;
            if (curFontList.SelectedIndex > -1) {
                deleteFontBtn.IsEnabled = true;
            }
            else {
                deleteFontBtn.IsEnabled = false;
            }
        }

        private void addCategoryBtn_Commanding(object sender, EventArgs e)
        {
            // A name accepted by the dialog is in neither list, so the map Add below does not meet
            // an existing key.
            FontListAddEditDlg dlg = new FontListAddEditDlg(Engine);
            SetFontListAddEditDlg(dlg, true);
            if (true == dlg.ShowDialog()) {
                DataSource newDS = new DataSource(Engine);
                newDS.Name = dlg.NewCategory;

                // The index is taken before the Add, so it equals the new category's position. The
                // name is also appended to categoryNames, keeping both in the same order, and the
                // new category is then selected.
                orgCategoryIndex.Add(newDS.Name, categories.Count);

                categories.Add(newDS);
                newDS.RefCount++;
                categoryNames.Add(dlg.NewCategory);

                List curCategoryList = Find("IDC_CurCategoryList") as List;
                if (curCategoryList != null)
                    curCategoryList.SelectedIndex = curCategoryList.ItemsCount - 1;

                UpdateUiByCategorySelectChanged();
            }
        }

        private void editCategoryBtn_Commanding(object sender, EventArgs e)
        {
            FontListAddEditDlg dlg = new FontListAddEditDlg(Engine);
            SetFontListAddEditDlg(dlg, false);

            if (true == dlg.ShowDialog()) {
                List curCategoryList = Find("IDC_CurCategoryList") as List;
                if (curCategoryList == null)
                    return;

                int index;
                if (!orgCategoryIndex.TryGetValue(curCategoryList.SelectedItem.Caption, out index))
                    return;

                DataSource ds = categories[index];
                // A rename removes the category and appends it again under its new name, moving it
                // to the end of both lists. Example with 8 categories, renaming index 6: the map
                // shifts index 7 to 6, Count becomes 7, and the renamed entry gets 7, its new
                // place in categories.
                RemoveOrgListIndex(ds.Name);

                categories.RemoveAt(index);
                // categoryNames is indexed by the list selection, which equals index because every
                // change in this class adds to or removes from both lists at the same position.
                categoryNames.RemoveAt(curCategoryList.SelectedIndex);

                ds.Name = dlg.NewCategory;

                orgCategoryIndex.Add(dlg.NewCategory, orgCategoryIndex.Count);

                categories.Add(ds);
                categoryNames.Add(dlg.NewCategory);

                curCategoryList.SelectedIndex = curCategoryList.ItemsCount - 1;
                UpdateUiByCategorySelectChanged();
            }
        }

        private void deleteCategoryBtn_Commanding(object sender, EventArgs e)
        {
            string errorMsg = HwordApp.StringManager.GetString("IDS_DeleteFontListQuestion", true);
            string caption = (sender as Button).Caption;
            // Nothing is removed unless the warning returns the yes result.
            int result = Engine.Framework.WarningMessage(errorMsg, caption, MsgBoxYesNo, null, 0);
            if (result == MsgBoxResultYes) {
                List curCategoryList = Find("IDC_CurCategoryList") as List;
                if (curCategoryList == null)
                    return;

                int index;
                if (!orgCategoryIndex.TryGetValue(curCategoryList.SelectedItem.Caption, out index))
                    return;

                // The map is shifted first, then the category is disposed and removed, so the
                // shifted indexes match categories after RemoveAt.
                RemoveOrgListIndex(curCategoryList.SelectedItem.Caption);

                categories[index].Dispose();
                categories.RemoveAt(index);
                int selectIndex = curCategoryList.SelectedIndex;
                categoryNames.RemoveAt(selectIndex);

                // The selection moves to the item before the deleted one, or stays at 0: deleting
                // index 3 selects 2, and deleting index 0 selects the new first item.
                curCategoryList.SelectedIndex = selectIndex > 0 ? selectIndex - 1 : selectIndex;

                UpdateUiByCategorySelectChanged();
            }
        }

        private void deleteFontBtn_Commanding(object sender, EventArgs e)
        {
            List curCategoryList = Find("IDC_CurCategoryList") as List;
            int index = orgCategoryIndex[curCategoryList.SelectedItem.Caption];
            List curFontList = Find("IDC_CurFontList") as List;

            IList<Data> srcItems = curFontList.SelectedItems;
            DataSource desc = categories[index];

            // Each selected font is matched by caption against the target category, and every
            // entry that matches is removed from it with RemoveRef.
            for (int i = 0; i < srcItems.Count; i++) {
                string name = srcItems[i].Caption;
                for (int j = 0; j < desc.Count; j++) {
                    if (desc.GetAt(j).Caption.Equals(name)) {
                        categories[index].RemoveRef(j);
                    }
                }
            }
        }

        private void copyBtn_Commanding(object sender, EventArgs e)
        {
            List orgFontList = Find("IDC_OrgFontList") as List;
            IList<Data> srcItems = orgFontList.SelectedItems;

            List curCategoryList = Find("IDC_CurCategoryList") as List;
            int index = orgCategoryIndex[curCategoryList.SelectedItem.Caption];

            bool isDuplicated = false;
            // Each selected source font is appended to the target category as a new FontData
            // unless a font with the same caption is already there. isDuplicated is reset after
            // each skip, so it covers only one font. Example: copying fonts A and B into a
            // category that already holds A adds only B.
            for (int i = 0; i < srcItems.Count; i++) {
                FontData srcItem = srcItems[i] as FontData;
                for (int j = 0; j < categories[index].Count; j++) {
                    if (srcItems[i].Caption.Equals(categories[index].GetAt(j).Caption)) {
                        isDuplicated = true;
                        break;
                    }
                }
                if (isDuplicated) {
                    isDuplicated = false;
                    continue;
                }

                Image image = srcItem.Image;
                categories[index].Add(new FontData(srcItem.Caption, image, srcItem.FontType, srcItem.ThemeDesc, 0, false));
            }
        }

        private void copyAllBtn_Commanding(object sender, EventArgs e)
        {
            List orgFontList = Find("IDC_OrgFontList") as List;
            DataSource srcItems = orgFontList.ItemsSource;

            List curCategoryList = Find("IDC_CurCategoryList") as List;
            int index = orgCategoryIndex[curCategoryList.SelectedItem.Caption];

            bool isDuplicated = false;
            // Follows the same rule as copy, but over every font in the source category instead of
            // the selection; the count is read once at the start.
            for (int i = 0, count = srcItems.Count; i < count; i++) {
                FontData srcItem = srcItems.GetAt(i) as FontData;
                for (int j = 0; j < categories[index].Count; j++) {
                    if (srcItems.GetAt(i).Caption.Equals(categories[index].GetAt(j).Caption)) {
                        isDuplicated = true;
                        break;
                    }
                }
                if (isDuplicated) {
                    isDuplicated = false;
                    continue;
                }

                Image image = srcItem.Image;
                categories[index].Add(new FontData(srcItem.Caption, image, srcItem.FontType, srcItem.ThemeDesc, 0, false));
            }
        }

        /// <summary>
        /// Removes a name and moves each entry after it one place up, matching categories after
        /// one RemoveAt.
        /// </summary>
        public void RemoveOrgListIndex(string name)
        {
            if (!orgCategoryIndex.ContainsKey(name))
                return;

            int index = orgCategoryIndex[name];
            orgCategoryIndex.Remove(name);

            // Example: with A=0, B=1, C=2, D=3, removing B leaves A=0, C=1, D=2. The keys are
            // copied to a list first so the loop reads a fixed set while the values change.
            List<string> keys = orgCategoryIndex.Keys.ToList<string>();
            for (int i = 0; i < keys.Count; i++) {
                if (index < orgCategoryIndex[keys[i]])
                    orgCategoryIndex[keys[i]]--;
            }
        }

        private void SetFontListAddEditDlg(FontListAddEditDlg dlg, bool isAdd)
        {
            if (dlg == null)
                return;

            dlg.IsAddMode = isAdd;
            // This caption serves as the rename dialog's window caption and as the caption of its
            // duplicate-name error.
            dlg.MsgBoxCaption = HwordApp.StringManager.GetString(isAdd ? "IDS_AddFontList" : "IDS_EditFontList");

            if (dlg.DefaultCategoryList != null) {
                dlg.DefaultCategoryList.Clear();
                foreach (string defaultCategory in defaultCategoryNames) {
                    dlg.DefaultCategoryList.Add(defaultCategory);
                }
            }

            // The dialog gets every name in the category list for its duplicate check.
            List curCategoryList = Find("IDC_CurCategoryList") as List;
            if (dlg.CurCategoryList != null) {
                dlg.CurCategoryList.Clear();
                for (int i = 0; i < curCategoryList.ItemsCount; i++) {
                    dlg.CurCategoryList.Add(curCategoryList.GetItemAt(i).Caption);
                }
            }

            if (isAdd) {
                // The suggested name counts the user categories and adds one: with two user
                // categories it is the IDS_CategoryUser string followed by " 3".
                int count = 1;
                for (int i = 0; i < curCategoryList.ItemsCount; i++) {
                    if (isUserCategory(curCategoryList.GetItemAt(i).Caption)) {
                        count++;
                    }
                }

                dlg.NewCategory = HwordApp.StringManager.GetString("IDS_CategoryUser") + String.Format(" {0}", count);
            }
            else {
                // A rename starts from the selected category's current name.
                dlg.NewCategory = curCategoryList.SelectedItem.Caption;
            }
        }
    }
}
