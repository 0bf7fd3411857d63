/*
 * Runs a dialog that manages two lists of bibliography entries: the local list, backed by the
 * array under BibliographyDefinitionID in the dialog's Set, and the document list, backed by the
 * array under BibliographyID. ListSetting rebuilds each list from its array, turning each live
 * entry into a row whose field order follows the Sort combo and whose tag sits between tagStart
 * and tagEnd. FindItem later reads that tag back out of the selected row to find the entry again.
 * The button handlers add, edit, copy, delete, import and save, and they record changes in each
 * entry's ChangeStateID value instead of dropping entries. List_Update keeps at most one list
 * selected and refreshes buttons and preview.
 */
using System;
using HncBaseModule;
using HncParameterSetModule;
using HwpEngineWrapper;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

using System.Collections.Generic;

namespace Hwp.Dlg
{
    /// <summary>
    /// Every handler works on the parameter Set inherited from ParameterSetDlg and on the list and
    /// combo fields filled in by OnInitDialog, so none of them can run before the dialog has been
    /// initialized.
    /// </summary>
    internal sealed class ManageBibliographyDlg : ParameterSetDlg
    {
        /// <summary>
        /// Control characters that wrap the tag inside each row's text. The tag's position in the
        /// row depends on the sort order, so FindItem, Delete_Commanding and GetTagNameList locate
        /// it by these markers rather than by position.
        /// </summary>
        const char tagStart = (char) 1;
        const char tagEnd = (char) 2;

        /// <summary>
        /// BibliographyDefinitionID holds the local list's array and BibliographyID the document
        /// list's array. The other IDs name fields inside each entry or inside its author sets.
        /// </summary>
        private const int BibliographyDefinitionSetID = 775;
        private const int BibliographyDBListSetID = 777;
        private const int BibliographyDefinitionID = 16384;
        private const int BibliographyID = 16391;
        private const int AuthorArrayID = 16388;
        private const int GuidID = 16389;
        private const int ChangeStateID = 16390;
        private const int TagID = 16393;
        private const int YearID = 16394;
        private const int TitleID = 16395;
        private const int JournalAbbrID = 16398;
        private const int PageCountID = 16399;
        private const int EditionID = 16400;
        private const int JournalTitleID = 16417;
        private const int VolumeID = 16422;
        private const int BibliographyInfoID = 16441;
        private const int AuthorFirstNameID = 16446;
        private const int AuthorLastNameID = 16447;
        private const int LanguageID = 16450;

        /// <summary>
        /// Style passed to WarningMessageUsingKey, and the return value that Copy_Commanding treats
        /// as the user agreeing to overwrite.
        /// </summary>
        private const int MB_YESNO = 4;
        private const int IDYES = 6;

        /// <summary>
        /// LocalList shows the BibliographyDefinitionID array and DocList the BibliographyID array.
        /// Sort's index decides the field order in every row's text.
        /// </summary>
        public List LocalList;
        public List DocList;
        public Combo Sort;
        /// <summary>
        /// Indexes of the Sort combo items. complexItem puts the matching field first in each row,
        /// so sorting the rows sorts by that field. Any index not listed here falls back to title
        /// order.
        /// </summary>
        private enum SortCombo
        {
            titleAscend = 0,
            authorAscend,
            yearAscend,
            tagAscend
        }

        /// <summary>
        /// Values stored under ChangeStateID in an entry. ListSetting and SearchUniqueItem skip
        /// entries marked remove (3), but those entries stay in their array. Copy_Commanding turns
        /// such an entry back into edit when it copies over it.
        /// </summary>
        private enum ChangeValue
        {
            insert = 1,
            edit,
            remove
        }
        /// <summary>
        /// Joiner between fields and between author names. Each join first checks that the text
        /// does not already end with it, so empty fields don't produce doubled separators.
        /// </summary>
        string separate = ", ";
        /// <summary>
        /// Shows MakePreviewText for the selected entry. Only List_Update and Delete_Commanding
        /// write to it.
        /// </summary>
        private RichEdit PreviewBibItem;
        char[] letter = { '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f',
          'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 'x', 'y', 'z' };

        /// <summary>
        /// Loads the layout from the named XML file through ParameterSetDlg. The controls are
        /// looked up later, in OnInitDialog.
        /// </summary>
        public ManageBibliographyDlg(Engine engine)
            :
            base(engine, "hwp_manage_bibliography_dlg.xml")
        {
        }

        /// <summary>
        /// Looks up each control, wires its handler and sets the starting button state. Add and
        /// Open stay enabled. The copy, Edit and Delete buttons stay off until List_Update sees a
        /// selection, and Save stays off until ListSetting finds an entry.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            LocalList = Find("IDC_BIB_LIST_LOCAL") as List;
            LocalList.Commanding += new EventHandler(Local_Commanding);

            DocList = Find("IDC_BIB_LIST_DOC") as List;
            DocList.Commanding += new EventHandler(Document_Commanding);

            Sort = Find("IDC_BIB_SORT") as Combo;
            Sort.Commanding += new EventHandler(Sort_Commanding);
            // Set before the lists are built, because ListSetting calls complexItem, which reads
            // Sort.SelectedIndex to order the fields of each row.
            Sort.SelectedIndex = ((int)SortCombo.titleAscend);

            Button btnUp = Find("IDC_BIB_UP") as Button;
            btnUp.Commanding += new EventHandler(Copy_Commanding);
            btnUp.IsEnabled = false;

            Button btnDown = Find("IDC_BIB_DOWN") as Button;
            btnDown.Commanding += new EventHandler(Copy_Commanding);
            btnDown.IsEnabled = false;

            Button btnAdd = Find("IDC_BIB_ADD") as Button;
            btnAdd.Commanding += new EventHandler(Add_Commanding);

            Button btnEdit = Find("IDC_BIB_EDIT") as Button;
            btnEdit.Commanding += new EventHandler(Edit_Commanding);
            btnEdit.IsEnabled = false;

            Button btnRemove = Find("IDC_BIB_DELETE") as Button;
            btnRemove.Commanding += new EventHandler(Delete_Commanding);
            btnRemove.IsEnabled = false;


            PreviewBibItem = Find("IDC_BIB_PREVIEW") as RichEdit;

            Button btnOpen = Find("IDC_BIB_OPEN") as Button;
            btnOpen.Commanding += new EventHandler(FileOpen);

            Button btnSave = Find("IDC_BIB_SAVE") as Button;
            btnSave.Commanding += new EventHandler(FileSave);
            btnSave.IsEnabled = false;

            // Builds the local list first, then the document list. Either call enables Save when
            // its array yields at least one row.
            ListSetting(BibliographyDefinitionID);
            ListSetting(BibliographyID);

            // Selects the first row of the local list, or of the document list when the local one
            // is empty, so that the preview and buttons start from a real entry. When both lists
            // are empty, nothing is selected.
            if (LocalList.ItemsCount > 0)
            {
                LocalList.SelectedIndex = 0;
                List_Update(LocalList);
            }
            else if (DocList.ItemsCount > 0)
            {
                DocList.SelectedIndex = 0;
                List_Update(DocList);
            }
        }

        /// <summary>
        /// Rebuilds one list from its array in the Set. A choiceID of BibliographyDefinitionID
        /// fills LocalList, and any other value fills DocList. Called after every change to an
        /// array and whenever the sort order changes.
        /// </summary>
        private void ListSetting(int choiceID)
        {
            if (choiceID == BibliographyDefinitionID)
                LocalList.RemoveAll();
            else
                DocList.RemoveAll();

            // With no array stored, the list stays empty and the Save button keeps its current
            // state.
            if (!Set.ItemExist(choiceID)) return;

            HncParameterArray bibArray = Set.GetItemArray(choiceID);
            int count = bibArray.GetCount();


            // Each pair holds the row text and the entry's GUID. They are gathered first so the
            // rows can be sorted before being added.
            List<KeyValuePair<string, string>> bibList = new List<KeyValuePair<string, string>>();


            for (int i = 0; i < count; i++)
            {
                HncParameterSet bibSet = bibArray.GetItemSet(i);

                string name = "";
                string year = "";
                string author = "";
                string tagName = "";
                string guid = "";



                // Null slots in the array are skipped.
                if (bibSet == null)
                {
                    continue;
                }
                // Entries marked remove stay in the array but get no row.
                if (bibSet.ItemExist(ChangeStateID) &&
                    bibSet.GetUInt(ChangeStateID)==(int)ChangeValue.remove)
                {
                    continue;
                }

                if (bibSet.ItemExist(TitleID))
                {
                    name = bibSet.GetString(TitleID);
                }
                if (bibSet.ItemExist(YearID))
                {
                    year = bibSet.GetString(YearID);
                }
                if (bibSet.ItemExist(TagID))
                {
                    tagName = bibSet.GetString(TagID);
                }
                if (bibSet.ItemExist(GuidID))
                {
                    guid = bibSet.GetString(GuidID);
                }

                // An entry with no tag, or an empty one, gets no row. FindItem and
                // Delete_Commanding find entries by the tag between the markers in the row text,
                // so every row must carry one. Title, year and GUID may be empty.
                if (tagName.Length <= 0)
                {
                    continue;
                }

                if (bibSet.ItemExist(AuthorArrayID))
                {
                    HncParameterArray authorArray = bibSet.GetItemArray(AuthorArrayID);

                    // When the language item is null, equals "1042" or is one character long, each
                    // name is built last name first; otherwise first name first. The two parts are
                    // joined without a space.
                    bool isJepan = false;
                    if (bibSet.ItemExist(LanguageID))
                    {
                        string language = bibSet.GetString(LanguageID);
                        if ((language == null) || (language.Equals("1042")) || (language.Length == 1))
                        {
                            isJepan = true;
                        }
                    }

                    if (authorArray != null)
                    {
                        int infocount = authorArray.GetCount();

                        // k walks every author set while j counts the names actually added, so at
                        // most three non-empty names are shown. Null sets and empty names don't
                        // count toward the three.
                        for (int k = 0, j = 0; ((k < infocount) && (j < 3)); k++)
                        {
                            HncParameterSet authorset = authorArray.GetItemSet(k);
                            if (authorset == null)
                            {
                                continue;
                            }
                            string authorName = "";

                            if (isJepan == true)
                            {
                                if (authorset.ItemExist(AuthorLastNameID))
                                    authorName += authorset.GetString(AuthorLastNameID);

                                if (authorset.ItemExist(AuthorFirstNameID))
                                    authorName += authorset.GetString(AuthorFirstNameID);
                            }
                            else
                            {
                                if (authorset.ItemExist(AuthorFirstNameID))
                                    authorName += authorset.GetString(AuthorFirstNameID);

                                if (authorset.ItemExist(AuthorLastNameID))
                                    authorName += authorset.GetString(AuthorLastNameID);
                            }

                            if (authorName.Length <= 0) continue;

                            // Appends the separator only when the text so far does not already end
                            // with it. IndexOf starts at Length - 2, so for "Kim" it searches
                            // "im", finds nothing and adds ", ". Text shorter than two characters
                            // gets no separator here.
                            if (author.Length >= 2)
                            {
                                if (author.IndexOf(separate, (author.Length >= 2 ? author.Length - 2 : author.Length)) < 0)
                                    author += separate;
                            }

                            author += authorName;
                            j++;
                        }
                    }
                }

                // The row text follows the current Sort order, and the GUID travels with it as the
                // row's data.
                bibList.Add(new KeyValuePair<string, string>(complexItem(name, year, author, tagName),guid));
               
            }
            // string.CompareTo compares using the current culture. Because complexItem puts the
            // sort field first, that field decides the order and the following fields break ties.
            bibList.Sort((x, y) => x.Key.CompareTo(y.Key));

            // Rows are added in sorted order, each with its GUID as the third Data argument.
            // SelectItem later finds rows by comparing Tag with a GUID.
            if (choiceID == BibliographyDefinitionID)
            {
                for (var i = 0; i < bibList.Count; i++) {
                    LocalList.AddItem(new Data(bibList[i].Key, null, bibList[i].Value));
                }
            }
            else
            {
                for (var i = 0; i < bibList.Count; i++)
                {
                    DocList.AddItem(new Data(bibList[i].Key, null, bibList[i].Value));
                }
            }
            
            // Save is only ever enabled here. Delete_Commanding is what turns it off when the
            // lists empty.
            if (bibList.Count > 0)
            {
                Button btnSave = Find("IDC_BIB_SAVE") as Button;
                btnSave.IsEnabled = true;
            }


        }

        /// <summary>
        /// Decides whether an imported entry should be added to the local array. Returns false when
        /// a live entry among the first maxExistItemCount has the same GUID, and true otherwise. If
        /// only the tag clashes, the source entry first gets a new tag through ChangeTagName.
        /// </summary>
        private bool SearchUniqueItem(HncParameterSet sourceSet, int maxExistItemCount)
        {
            if (!Set.ItemExist(BibliographyDefinitionID)) return true;

            HncParameterArray bibArray = Set.GetItemArray(BibliographyDefinitionID);
            int count = bibArray.GetCount();

            // tagName ends up holding the source's GUID and tagNameList its tag.
            string tagName = "", tagNameList = "";
            bool changedTag = false;

            tagName = sourceSet.GetString(GuidID);
            tagNameList = sourceSet.GetString(TagID);

            // A source without a GUID can't be matched, so it is accepted at once and its tag is
            // not checked for clashes.
            if ((tagName == null) || (tagName.Length == 0)) return true;

            // maxExistItemCount limits the scan to entries that were in the array before the
            // current import; FileOpen passes the count taken before it began appending.
            for (int i = 0; ((i < count) && (i < maxExistItemCount)); i++)
            {
                HncParameterSet bibSet = bibArray.GetItemSet(i);
                string uTagName = "";
                string uTagNameList = "";

                if (bibSet == null)
                        continue;
               
                if (bibSet.ItemExist(ChangeStateID))
                {
                    // 3 is ChangeValue.remove. A removed entry is skipped.
                    if (3 == bibSet.GetUInt(ChangeStateID))
                        continue;
                }

                // A tag clash is only noted here. The loop goes on because a later entry could
                // still match the GUID, which would reject the source outright.
                if (bibSet.ItemExist(TagID))
                {
                    uTagNameList = bibSet.GetString(TagID);
                    if ((uTagNameList.Length > 0) && (tagNameList.CompareTo(uTagNameList) == 0))
                    {
                        changedTag = true;
                    }
                }
                if (bibSet.ItemExist(GuidID))
                {
                    uTagName = bibSet.GetString(GuidID);
                    if ((uTagName.Length > 0) && (tagName.CompareTo(uTagName) == 0))
                    {
                        return false;
                    }
                }
            }

            // Renaming waits until the whole scan is done, so a source that turns out to be a GUID
            // duplicate is never retagged.
            if (changedTag)
            {
                ChangeTagName(sourceSet);
            }
            return true;
        }

        /// <summary>
        /// Builds a row's text from the four fields in an order set by the Sort combo, so the sort
        /// field comes first. Null or empty fields are left out, the rest are joined with separate,
        /// and the tag is always wrapped in tagStart and tagEnd. Example in year order: year 2020,
        /// title Data, author Kim and tag K20 give 2020, Data, Kim, followed by the marked tag.
        /// </summary>
        private string complexItem(string title, string year, string author, string tag)
        {
            string retString = "";
            // Year order: year, title, author, tag.
            if(Sort.SelectedIndex==(int)SortCombo.yearAscend)
            {
                if (year != null && year.Length > 0)
                    retString = year;

                if (title != null && title.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        // Adds the separator unless retString already ends with it. For
                        // one-character text the search starts at Length, finds nothing, and the
                        // separator is added.
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += title;
                }

                if (author != null && author.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += author;
                }

                if (tag != null && tag.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += tagStart + tag + tagEnd;
                }
            }
            else if(Sort.SelectedIndex==(int)SortCombo.authorAscend)
            {

                // Author order: author, year, title, tag.
                if (author != null && author.Length > 0)
                    retString = author;
                if (year != null && year.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += year;
                }

                if (title != null && title.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += title;
                }

                if (tag != null && tag.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += tagStart + tag + tagEnd;
                }
            }
            else if (Sort.SelectedIndex == (int)SortCombo.tagAscend)
            {
                // Tag order: tag, author, year, title. Since ListSetting only lists tagged
                // entries, every row then starts with tagStart.
                if (tag != null && tag.Length > 0)
                    retString = tagStart + tag + tagEnd;


                if (author != null && author.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += author;
                }

                if (year != null && year.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += year;
                }

                if (title != null && title.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += title;
                }
            }
            else
            {
                // Title order, used for titleAscend and for any other Sort index: title, author,
                // year, tag.
                if (title != null && title.Length > 0)
                    retString = title;

                if (author != null && author.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += author;
                }
                if (year != null && year.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += year;
                }

                if (tag != null && tag.Length > 0)
                {
                    if (retString.Length > 0)
                    {
                        if (retString.IndexOf(separate, (retString.Length >= 2 ? retString.Length - 2 : retString.Length)) < 0)
                            retString += separate;
                    }
                    retString += tagStart + tag + tagEnd;
                }
            }

            return retString;
        }

        /// <summary>
        /// Gathers every tag from the local array and then the document array, including entries
        /// marked remove, so that new tags avoid those as well. Returns null when neither array
        /// exists.
        /// </summary>
        private string[] CollectTagName()
        {
            if ((!Set.ItemExist(BibliographyDefinitionID)) &&
                (!Set.ItemExist(BibliographyID))) return null;

            HncParameterArray bibArray = null;
            HncParameterArray bibArray1 = null;

            int count = 0, count1 = 0;

            if (Set.ItemExist(BibliographyDefinitionID))
            {
                bibArray = Set.GetItemArray(BibliographyDefinitionID);
                count = bibArray.GetCount();
            }

            if (Set.ItemExist(BibliographyID))
            {
                bibArray1 = Set.GetItemArray(BibliographyID);
                count1 = bibArray1.GetCount();
            }

            int pos = 0;
            // Sized for every slot. Null or tagless entries add nothing, so the slots at the end
            // stay null.
            string[] tagNames = new string[count + count1];

            for (int i = 0; i < count; i++)
            {
                HncParameterSet bibSet = bibArray.GetItemSet(i);
                if (bibSet == null) continue;
                
                if (bibSet.ItemExist(TagID))
                {
                    tagNames[pos] = bibSet.GetString(TagID);
                    pos++;
                }
            }

            for (int i = 0; i < count1; i++)
            {
                HncParameterSet bibSet = bibArray1.GetItemSet(i);
                if (bibSet == null) continue;
                
                if (bibSet.ItemExist(TagID))
                {
                    tagNames[pos] = bibSet.GetString(TagID);
                    pos++;
                }
            }

            return tagNames;
           
        }

        /// <summary>
        /// Reports whether check equals any name in the array. A null array means no names, and
        /// null slots never match because check is the receiver of Equals; check itself must not be
        /// null.
        /// </summary>
        private bool FindName(string[] names, string check)
        {
            if (names != null)
            {
                foreach (string name in names)
                {
                    if (check.Equals(name))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gives newSet a tag not returned by CollectTagName by appending one random character to
        /// its current tag, or to an empty string when it has none, and writes the result back
        /// under TagID.
        /// </summary>
        private void ChangeTagName(HncParameterSet newSet)
        {
            string tagName="";
            if(newSet.ItemExist(TagID))
            {
                tagName = newSet.GetString(TagID);
            }

            string[] tagNames = CollectTagName();

            Random rand = new Random();
            int checkcount = 0;
            // Loops until a free tag is found. rand is never set to null, so the only way out is
            // the return below.
            while (rand != null)
            {
                char c = '0';
                // Next(1, 35) yields 1 to 34. The values 1 to 9 become the digits '1' to '9', and
                // 10 to 34 plus 'W' (87) give 97 to 121, the letters 'a' to 'y'. Example: 12
                // becomes 'c', so tag K20 is tried as K20c.
                int num = rand.Next(1, 35);
                if (num < 10)
                {
                    c = (char)(num += '0');
                }
                else if (num >= 10)
                {
                    c = (char)(num += 'W');
                }
                if (!FindName(tagNames, tagName + c))
                {
                    newSet.SetString(TagID,
                                        tagName + c);
                    return;
                }
                // On the 5th, 15th, 25th and later failed tries, the last character tried is kept
                // on the base. Later candidates are then one character longer, which opens new
                // names when the single-character suffixes are taken.
                if (++checkcount % 10 == 5)
                {
                    tagName += c;
                }
            }
            return;
    
        }

        /// <summary>
        /// Returns the entry in the array under paramID whose GUID equals sourceSet's. Returns null
        /// when sourceSet is null or empty, the array is missing, or no entry matches. Entries
        /// marked remove are returned too, which Copy_Commanding relies on to spot them.
        /// </summary>
        private HncParameterSet FindSet(int paramID, HncParameterSet sourceSet)
        {
            if (sourceSet == null) return null;
            string title = "";

            if (sourceSet.GetItemCount() > 0)
            {
                // A non-empty source without a GUID keeps title empty, and so matches an entry
                // whose GUID is the empty string.
                if (sourceSet.ItemExist(GuidID))
                    title = sourceSet.GetString(GuidID);
            }
            else return null;

            if (!Set.ItemExist(paramID)) return null;

            HncParameterArray bibArray = Set.GetItemArray(paramID);
            int count = bibArray.GetCount();

            for (int i = 0; i < count; i++)
            {
                HncParameterSet bibSet = bibArray.GetItemSet(i);
                if ((bibSet != null) && (bibSet.ItemExist(GuidID)) &&
                    bibSet.GetString(GuidID).Equals(title))
                    return bibSet;
            }

            return null;
        }

        /// <summary>
        /// Returns the text between the first tagStart and the next tagEnd, such as K20 from a row
        /// ending in the marked tag. The string must hold both markers in that order. With no
        /// tagStart, start becomes 0 and the search for tagEnd runs from the beginning.
        /// </summary>
        private string GetTagNameList(string from)
        {
            int start = from.IndexOf(tagStart) + 1;
            int end = from.IndexOf(tagEnd, start);
            return from.Substring(start, end - start);
        }

        #region Execute (Commanding Event)

        /// <summary>
        /// Copies the selected entry to the other list: local to document when LocalList has the
        /// selection, document to local otherwise. An entry already present by GUID is overwritten
        /// in place once the user agrees to the warning (a removed one without asking); otherwise
        /// a new entry is appended and marked as inserted.
        /// </summary>
        private void Copy_Commanding(object sender, EventArgs e)
        {
            List source = null;
            HncParameterSet selected = FindItem();
            HncParameterArray bibArray = null;
            int destParamID = BibliographyID;
            int count = 0;
            

            // Direction follows the selection. With a local row selected, the target is the
            // document array (the default destParamID); with a document row selected, it is the
            // local array. source ends up holding the receiving list and is only checked for null.
            if (LocalList.SelectedIndex > -1)
            {
                source = DocList;
            }
            else if (DocList.SelectedIndex > -1)
            {
                source = LocalList;
                destParamID = BibliographyDefinitionID;
            }

            if ((source == null) || (selected == null)) return;
            bool isExist = false;
            bool isRemove = false;
            HncParameterSet over = null;

            // Matches by GUID, not by tag, so an entry copied earlier is found even after its tag
            // or text has changed.
            over = FindSet(destParamID, selected);
            if (over != null)
            {
                if (over.ItemExist(ChangeStateID) &&
                    3 == over.GetUInt(ChangeStateID))
                    isRemove = true;
                isExist = true;
            }

            if (isExist)
            {
                if (!isRemove)
                {
                    // Any answer other than IDYES leaves both arrays untouched.
                    if (IDYES !=
                         Engine.Framework.WarningMessageUsingKey("IDS_SyncronizedBibliography", "IDS_APP_TITLE",
                             MB_YESNO))
                        return;
                    if (over == null)
                    {
                        over = FindSet(destParamID, selected);
                    }
                }
                // Clears the target's items, refills them from the selected entry and marks it
                // edit. This also turns an entry marked remove back into a live one, so
                // ListSetting shows it again.
                over.RemoveAll(BibliographyDefinitionSetID);
                over.Merge(selected);
                over.SetUInt(ChangeStateID, 8,
                            (uint)ChangeValue.edit);

                ListSetting(destParamID);
                return;
            }
            else if (isRemove)
            {
                over.SetUInt(ChangeStateID, 8,
                            (uint)ChangeValue.edit);
            }
            else
            {
                // A new copy is appended at the current count and marked insert. The array is
                // created first when the Set has none.
                if (Set.ItemExist(destParamID))
                {
                    bibArray = Set.GetItemArray(destParamID);
                    count = bibArray.GetCount();
                }
                else
                {
                    bibArray = new HncParameterArray(0);
                    Set.SetItemArray(destParamID, bibArray);
                }

                HncParameterSet item = new HncParameterSet(BibliographyDefinitionSetID);
                item.Merge(selected);
                item.SetUInt(ChangeStateID, 8,
                            (uint)ChangeValue.insert);
                bibArray.SetItemSet(count, item);
            }
            // Only the target list is rebuilt; the source list keeps its rows and selection.
            ListSetting(destParamID);
        }

        /// <summary>
        /// Opens AddBibliographyDlg on a new empty entry, passing the existing tags. On OK, it
        /// appends the entry to the local array and a merged copy to the document array, both
        /// marked insert, then rebuilds both lists and reselects the new row.
        /// </summary>
        private void Add_Commanding(object sender, EventArgs e)
        {
            AddBibliographyDlg dlg = new AddBibliographyDlg(this.Engine);
            if (dlg == null) return;
            
            HncParameterSet set = new HncParameterSet(BibliographyDefinitionSetID);

            dlg.Set = set;
            dlg.InitMode(false);

            string[] tagNames = CollectTagName();
          
            if (tagNames != null)
                dlg.SetPreTagName(tagNames);
            

            // Which list had the selection is read before the dialog opens, because the
            // ListSetting calls below clear both lists.
            bool isLocal = false;
            if (LocalList.SelectedIndex >= 0)
                isLocal = true;

            if (dlg.ShowDialog() == true)
            {
                HncParameterArray bibArray = null;
                int counter = 0;
                if (Set.ItemExist(BibliographyDefinitionID))
                {
                    bibArray = Set.GetItemArray(BibliographyDefinitionID);
                    counter = bibArray.GetCount();
                }
                else
                {
                    bibArray = new HncParameterArray(0);
                    Set.SetItemArray(BibliographyDefinitionID,
                                        bibArray);
                }

                // The entry is marked insert before it is merged into the document copy, so that
                // copy carries the same mark.
                set.SetUInt(ChangeStateID, 8,
                             (uint)ChangeValue.insert);
                bibArray.SetItemSet(counter, set);
                ListSetting(BibliographyDefinitionID);

                HncParameterArray bibArray1 = null;
                int counter1 = 0;
                if (Set.ItemExist(BibliographyID))
                {
                    bibArray1 = Set.GetItemArray(BibliographyID);
                    counter1 = bibArray1.GetCount();
                }
                else
                {
                    bibArray1 = new HncParameterArray(0);
                    Set.SetItemArray(BibliographyID,
                                        bibArray1);
                }
                HncParameterSet set1 = new HncParameterSet(BibliographyDefinitionSetID);
                set1.Merge(set);
                bibArray1.SetItemSet(counter1, set1);
                ListSetting(BibliographyID);


                // Finds the new row by the GUID the dialog reports, in the list that held the
                // selection, or in the document list when neither did. List_Update is always
                // passed DocList here, but FindItem checks the local selection first, so the
                // preview still follows a selected local row.
                SelectItem(isLocal, dlg.NewGuid);
                List_Update(DocList);
            }
        }

        /// <summary>
        /// Selects the first row in the chosen list whose Tag equals selectedGuid. When no row
        /// matches, the selection is left as the rebuild left it.
        /// </summary>
        private void SelectItem(bool isLocal, string selectedGuid)
        {
            if (LocalList == null) return;

            if (DocList == null) return;

            List root = null;

            if (isLocal)
            {
                root = LocalList;
            }
            else
            {
                root = DocList;
            }

            for (int i = 0; i < root.ItemsCount; i++)
            {
                Data item = root.GetItemAt(i);
                if (item!=null && object.Equals(item.Tag, selectedGuid))
                {
                    root.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Edits the selected entry through AddBibliographyDlg using a copy, nset, so cancelling
        /// leaves the stored entry unchanged. On OK, the stored entry is cleared, refilled from the
        /// copy and marked edit.
        /// </summary>
        private void Edit_Commanding(object sender, EventArgs e)
        {
            AddBibliographyDlg dlg = new AddBibliographyDlg(this.Engine);
            if (dlg == null) return;
            HncParameterSet set = FindItem();
            HncParameterSet nset = new HncParameterSet(BibliographyDefinitionSetID);
            // Ends here when no row is selected or the row's tag matches no entry.
            if ((nset == null) || (set == null)) return;
            nset.Merge(set);
            dlg.Set = nset;
            dlg.InitMode(true);
            
            string[] tagNames = CollectTagName();
            if (tagNames != null)
                dlg.SetPreTagName(tagNames);


            // The selected row's GUID is read from its Tag now, before ListSetting rebuilds the
            // list, so the same entry can be selected again afterwards.
            bool isLocal = false;
            string selectedGuid = "";
            if (LocalList.SelectedIndex >= 0)
            {
                isLocal = true;
                selectedGuid = LocalList.GetItemAt(LocalList.SelectedIndex).Tag.ToString();
            }
            else
            {
                selectedGuid = DocList.GetItemAt(DocList.SelectedIndex).Tag.ToString();
            }    
            if (dlg.ShowDialog() == true)
            {
                // The edit mark is set on the copy first, so the merge carries it into the stored
                // entry.
                nset.SetUInt(ChangeStateID, 8,
                              (uint)ChangeValue.edit);
                set.RemoveAll(BibliographyDefinitionSetID);
                set.Merge(nset);

                // Only the list that held the edited row is rebuilt and refreshed.
                ListSetting(isLocal ? BibliographyDefinitionID
                                : BibliographyID);
                SelectItem(isLocal, selectedGuid);
                List_Update(isLocal ? LocalList : DocList);
            }
            
            // The copy is disposed on both the OK and cancel paths, once it has been merged or
            // dropped.
            if (nset != null) nset.Dispose();
        }

        /// <summary>
        /// Removes the selected row from its list and marks the matching entry in the backing array
        /// as remove, leaving it in the array. CollectTagName still sees its tag, and
        /// Copy_Commanding can bring it back.
        /// </summary>
        private void Delete_Commanding(object sender, EventArgs e)
        {
            string title = "";
            int paramID = BibliographyID;

            // The index is taken before removal so the selection can stay at the same position, or
            // move to the new last row. Example: removing index 4 from five rows leaves four, so
            // index 3 is selected.
            int index = LocalList.SelectedIndex >= 0 ?
                        LocalList.SelectedIndex : DocList.SelectedIndex;

            if (LocalList.SelectedIndex >= 0)
            {
                title = LocalList.SelectedItem.ToString();
                LocalList.RemoveItemAt(LocalList.SelectedIndex);
                paramID = BibliographyDefinitionID;

                // When the local list empties, the preview is cleared and the Delete, copy-down,
                // Edit and Save buttons go off. Save goes off even if the document list still has
                // rows.
                if (LocalList.ItemsCount <= 0)
                {
                    PreviewBibItem.Text = "";
                    Button btn = sender as Button;
                    btn.IsEnabled = false;

                    Button btnDown = Find("IDC_BIB_DOWN") as Button;
                    btnDown.IsEnabled = false;

                    Button btnEdit = Find("IDC_BIB_EDIT") as Button;
                    btnEdit.IsEnabled = false;

                    Button btnSave = Find("IDC_BIB_SAVE") as Button;
                    btnSave.IsEnabled = false;
                }
                else
                {
                    if (index < LocalList.ItemsCount)
                    {
                        LocalList.SelectedIndex = index;
                    }
                    else
                    {
                        LocalList.SelectedIndex = LocalList.ItemsCount - 1;
                    }
                }

                List_Update(LocalList);
            }
            else if (DocList.SelectedIndex >= 0)
            {
                Data selected = DocList.SelectedItem;
                title = selected.ToString();
                DocList.RemoveItemAt(DocList.SelectedIndex);

                if (DocList.ItemsCount <= 0)
                {
                    PreviewBibItem.Text = "";
                    Button btn = sender as Button;
                    btn.IsEnabled = false;

                    Button btnUp = Find("IDC_BIB_UP") as Button;
                    btnUp.IsEnabled = false;

                    Button btnEdit = Find("IDC_BIB_EDIT") as Button;
                    btnEdit.IsEnabled = false;

                    // In this branch, Save goes off only when both lists are empty.
                    if (LocalList.ItemsCount <= 0)
                    {
                        Button btnSave = Find("IDC_BIB_SAVE") as Button;
                        btnSave.IsEnabled = false;
                    }
                }
                else
                {
                    if (index < DocList.ItemsCount)
                    {
                        DocList.SelectedIndex = index;
                    }
                    else
                    {
                        DocList.SelectedIndex = DocList.ItemsCount - 1;
                    }
                }

                List_Update(DocList);
            }
            // The entry is found by the tag taken from the removed row's text. When neither list
            // had a selection, title stays empty and nothing is marked.
            if (!Set.ItemExist(paramID)) return;
            int start, end;
            if (title.Length > 0)
            {
                start = title.IndexOf(tagStart) + 1;
                end = title.IndexOf(tagEnd, start);
                string splitedList = title.Substring(start, end - start);

                HncParameterArray bibArray = Set.GetItemArray(paramID);

                int count = bibArray.GetCount();
                for (int i = 0; i < count; i++)
                {
                    HncParameterSet bibSet = bibArray.GetItemSet(i);

                    if (bibSet == null) continue;

                    // The first entry in array order with the same tag is marked remove and the
                    // search stops. ListSetting hides that entry from then on.
                    if (bibSet.ItemExist(TagID) &&
                        (splitedList.Equals(bibSet.GetString(TagID))))
                    {

                        bibSet.SetUInt(ChangeStateID, 8,
                                          (uint)ChangeValue.remove);
                        break;
                    }

                }
                
            }
        }

        /// <summary>
        /// Imports entries from a chosen file into the local array. Nothing happens when either
        /// resource string is missing or the file dialog is cancelled.
        /// </summary>
        private void FileOpen(object sender, EventArgs e)
        {
            string title = Engine.StringManager.GetString("IDS_BibOpenButton");
            string filter = Engine.StringManager.GetString("IDS_OPEN_XML_FILTERS");
            if (title != null && filter != null)
            {
                string initDir = Engine.PathManager.AppDataUserAppDir;
                FileDlg dlg = new FileDlg(Engine, FileDlg.DIALOG_TYPE.OPEN, title, filter);
                dlg.SetFolder(initDir);
                if (dlg.ShowDialog(GetHandle()))
                {
                    // LoadBibliography fills an empty array under BibliographyInfoID in this
                    // temporary set, and only what it puts there is imported.
                    HncParameterSet tempSet = new HncParameterSet(BibliographyDBListSetID);
                    HncParameterArray tempArray = new HncParameterArray(0);
                    tempSet.SetItemArray(BibliographyInfoID, tempArray);
                    initDir = dlg.GetPathName();


                    HwpBibliographyCli.Instance.LoadBibliography(initDir, tempSet);

                    if (tempSet.ItemExist(BibliographyInfoID))
                    {
                        HncParameterArray source = tempSet.GetItemArray(BibliographyInfoID);
                        int countsource = source.GetCount();
                        if (countsource > 0)
                        {
                            HncParameterArray destArray = null;
                            // Imports only go to the local array. countdest is fixed before the
                            // loop, so SearchUniqueItem compares each loaded entry with the
                            // entries already there, not with others from the same file.
                            int destParamID = BibliographyDefinitionID;
                            int countdest = 0;
                            if (Set.ItemExist(destParamID))
                            {
                                destArray = Set.GetItemArray(destParamID);
                                countdest = destArray.GetCount();
                            }
                            else
                            {
                                destArray = new HncParameterArray(0);
                                Set.SetItemArray(destParamID, destArray);
                                countdest = 0;
                            }
                            
                            for (int i = 0; i < countsource; i++)
                            {
                                HncParameterSet man = new HncParameterSet(BibliographyDefinitionSetID);
                                man.Merge(source.GetItemSet(i));
                                // An entry is rejected when an existing entry has the same GUID.
                                // When only the tag clashes, SearchUniqueItem retags it first.
                                // Accepted entries are stored at countdest + i, using the entry's
                                // index in the file.
                                if (SearchUniqueItem(man, countdest))
                                {
                                    man.SetUInt(ChangeStateID, 8,
                                                            (uint)ChangeValue.insert);
                                    destArray.SetItemSet(countdest + i, man);
                                }
                            }
                            ListSetting(BibliographyDefinitionID);
                            // Clears both selections and refreshes both lists, which turns off the
                            // copy, Edit and Delete buttons. The preview keeps its old text,
                            // because List_Update only writes it when an entry is found.
                            LocalList.SelectedIndex = -1;
                            DocList.SelectedIndex = -1;
                            List_Update(LocalList);
                            List_Update(DocList);
                        }
                    }

                    // The temporary set is disposed after its entries have been merged into new
                    // sets.
                    if (tempSet != null)
                        tempSet.Dispose();
                }

                dlg.Dispose();
            }
        }

        /// <summary>
        /// Asks for a file name and passes the whole Set, holding both arrays with their change
        /// marks, to SaveBibliography. Nothing is saved when a resource string is missing or the
        /// dialog is cancelled.
        /// </summary>
        private void FileSave(object sender, EventArgs e)
        {
            string title = Engine.StringManager.GetString("IDS_BibSaveButton");
            string filter = Engine.StringManager.GetString("IDS_OPEN_XML_FILTERS");
            if (title != null && filter != null)
            {
                string initDir = Engine.PathManager.AppDataUserAppDir;
                FileDlg dlg = new FileDlg(Engine, FileDlg.DIALOG_TYPE.SAVE, title, filter);
                dlg.SetFolder(initDir);
                if (dlg.ShowDialog(GetHandle()))
                {
                    initDir = dlg.GetPathName();
                    HwpBibliographyCli.Instance.SaveBibliography(initDir, Set);
                    
                }
                dlg.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Returns the entry behind the selected row, checking the local list first and then the
        /// document list. It takes the tag between tagStart and tagEnd in the row text and returns
        /// the first entry in array order with that tag. Returns null when neither list has a
        /// selection, the array is missing, or no tag matches.
        /// </summary>
        private HncParameterSet FindItem()
        {
            string title = "";
            HncParameterArray bibArray = null;

            if (LocalList.SelectedIndex >= 0)
            {
                title = LocalList.SelectedItem.ToString();
                if (!Set.ItemExist(BibliographyDefinitionID)) return null;
                bibArray = Set.GetItemArray(BibliographyDefinitionID);
            }
            else if (DocList.SelectedIndex >= 0)
            {
                title = DocList.SelectedItem.ToString();
                if (!Set.ItemExist(BibliographyID)) return null;
                bibArray = Set.GetItemArray(BibliographyID);
            }

            if (bibArray != null)
            {
                int count = bibArray.GetCount();
                int start = 0, end = 0;

                // Every row carries both markers because ListSetting skips tagless entries; text
                // without them would make Substring throw.
                start = title.IndexOf(tagStart) + 1;
                end = title.IndexOf(tagEnd, start);
                string splitedTitle = title.Substring(start, end - start);

                for (int i = 0; i < count; i++)
                {
                    HncParameterSet bibSet = bibArray.GetItemSet(i);
                    if (bibSet == null) continue;

                    if (bibSet.ItemExist(TagID) &&
                        splitedTitle.Equals(bibSet.GetString(TagID)))
                    {
                        return bibSet;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the preview text: the citation label with the author-year text, a blank line,
        /// then the bibliography label and a line joining title, authors, year, tag, edition,
        /// volume, page count, journal title and journal abbreviation with separate. Returns an
        /// empty string for a null item.
        /// </summary>
        private string MakePreviewText(HncParameterSet item)
        {
            string retstr = "";

            if (item == null) return retstr;

            string authorlist = "";

            string language = "";

            if (item.ItemExist(AuthorArrayID))
            {
                HncParameterArray authorarray = item.GetItemArray(AuthorArrayID);

                // Uses the same rule as ListSetting for whether the last name comes first.
                bool isJapan = false;
                if (item.ItemExist(LanguageID))
                {
                    language = item.GetString(LanguageID);
                    if ((language == null) || (language.Equals("1042")) || (language.Length == 1))
                    {
                        isJapan = true;
                    }
                }


                if (authorarray != null)
                {
                    int infocount = authorarray.GetCount();

                    // Takes at most three non-empty author names, counted the same way as in
                    // ListSetting.
                    for (int k = 0, j = 0; ((k < infocount) && (j < 3)); k++)
                    {
                        HncParameterSet authorinfoset = authorarray.GetItemSet(k);
                        if (authorinfoset != null)
                        {
                            string authorinfo = "";

                            if (isJapan == true)
                            {
                                if (authorinfoset.ItemExist(AuthorLastNameID))
                                    authorinfo += authorinfoset.GetString(AuthorLastNameID);

                                if (authorinfoset.ItemExist(AuthorFirstNameID))
                                    authorinfo += authorinfoset.GetString(AuthorFirstNameID);
                            }
                            else
                            {
                                if (authorinfoset.ItemExist(AuthorFirstNameID))
                                    authorinfo += authorinfoset.GetString(AuthorFirstNameID);

                                if (authorinfoset.ItemExist(AuthorLastNameID))
                                    authorinfo += authorinfoset.GetString(AuthorLastNameID);
                            }

                            if (authorinfo.Length > 0)
                            {
                                if (authorlist.Length > 0)
                                {
                                    if (authorlist.IndexOf(separate, (authorlist.Length >= 2 ? authorlist.Length - 2 : authorlist.Length)) < 0)
                                        authorlist += separate;
                                }
                                authorlist += authorinfo;
                                j++;
                            }
                        }
                    }
                }

            }

            // The year is appended to the author text, so the citation part reads like Kim, Lee,
            // 2020.
            if (item.ItemExist(YearID))
            {
                if (authorlist.Length > 0)
                {
                    if (authorlist.IndexOf(separate, (authorlist.Length >= 2 ? authorlist.Length - 2 : authorlist.Length)) < 0)
                        authorlist += separate;
                }
                authorlist += item.GetString(YearID);
            }

            string citeKey = "";

            if (item.ItemExist(TitleID))
                citeKey = item.GetString(TitleID);

            // A non-empty title is followed by a separator before the author text is added.
            // Example: title Data, authors Kim and Lee, year 2020 and tag K20 give Data, Kim, Lee,
            // 2020, K20.
            if (citeKey.Length > 0)
            {
                if (citeKey.IndexOf(separate, (citeKey.Length >= 2 ?
                    citeKey.Length - 2 : citeKey.Length)) < 0)
                    citeKey += separate;
            }
            citeKey += authorlist;

            // Each present field is added after a separator, unless the text already ends with
            // one. A field that is present but empty leaves a trailing separator, which the next
            // check or the TrimEnd below absorbs.
            if (item.ItemExist(TagID))
            {
                if (citeKey.IndexOf(separate, (citeKey.Length >= 2 ? citeKey.Length - 2 : citeKey.Length)) < 0)
                    citeKey += separate;
                citeKey += item.GetString(TagID);
            }
            if (item.ItemExist(EditionID))
            {
                if (citeKey.IndexOf(separate, (citeKey.Length >= 2 ? citeKey.Length - 2 : citeKey.Length)) < 0)
                    citeKey += separate;
                citeKey += item.GetString(EditionID);
            }
            if (item.ItemExist(VolumeID))
            {
                if (citeKey.IndexOf(separate, (citeKey.Length >= 2 ? citeKey.Length - 2 : citeKey.Length)) < 0)
                    citeKey += separate;
                citeKey += item.GetString(VolumeID);
            }
            if (item.ItemExist(PageCountID))
            {
                if (citeKey.IndexOf(separate, (citeKey.Length >= 2 ? citeKey.Length - 2 : citeKey.Length)) < 0)
                    citeKey += separate;
                citeKey += item.GetString(PageCountID);
            }
            if (item.ItemExist(JournalTitleID))
            {
                if (citeKey.IndexOf(separate, (citeKey.Length >= 2 ? citeKey.Length - 2 : citeKey.Length)) < 0)
                    citeKey += separate;
                citeKey += item.GetString(JournalTitleID);
            }
            if (item.ItemExist(JournalAbbrID))
            {
                if (citeKey.IndexOf(separate, (citeKey.Length >= 2 ? citeKey.Length - 2 : citeKey.Length)) < 0)
                    citeKey += separate;
                citeKey += item.GetString(JournalAbbrID);
            }

            // Strips trailing commas and spaces, including a separator left by empty fields or by
            // empty author text.
            char[] sepChar = {',',' '};
           
            citeKey = citeKey.TrimEnd(sepChar);

                // Both labels come from string resources, and authorlist appears in both parts of
                // the preview.
                retstr = Engine.StringManager.GetString("IDS_BibPreviewCitation");
                retstr += authorlist;
                retstr += "\n\n";
                retstr += Engine.StringManager.GetString("IDS_BibPreviewBibliography");
                retstr += " : \n"+citeKey;
            return retstr;
        }
        /// <summary>
        /// A selection change in either list reaches List_Update with that list as the sender.
        /// </summary>
        private void Local_Commanding(object sender, EventArgs e)
        {
            List_Update(sender);
        }

        private void Document_Commanding(object sender, EventArgs e)
        {
            List_Update(sender);
        }

        /// <summary>
        /// Refreshes the buttons and preview after a selection change in the list passed as sender,
        /// which must be LocalList or DocList. A selection in one list clears the other's, so at
        /// most one list is selected; FindItem, Copy_Commanding, Edit_Commanding and
        /// Delete_Commanding rely on this.
        /// </summary>
        private void List_Update(object sender)
        {
            Button btnUp = Find("IDC_BIB_UP") as Button;
            Button btnDown = Find("IDC_BIB_DOWN") as Button;
            Button btnEdit = Find("IDC_BIB_EDIT") as Button;
            Button btnRemove = Find("IDC_BIB_DELETE") as Button;
            
            List list = sender as List;
                       
            if (list.SelectedIndex >= 0)
            {
                btnEdit.IsEnabled = true;
                btnRemove.IsEnabled = true;

                // A local row can only be copied down to the document list, and a document row
                // only up to the local list.
                if (sender.Equals(LocalList))
                {
                    btnUp.IsEnabled = false;
                    btnDown.IsEnabled = true;

                    DocList.SelectedIndex = -1;
                }
                else
                {
                    btnUp.IsEnabled = true;
                    btnDown.IsEnabled = false;

                    LocalList.SelectedIndex = -1;
                }
            }
            else
            {
                // With nothing selected in sender, that list's copy button goes off. Edit and
                // Delete also go off when the other list has nothing selected either.
                if (sender.Equals(LocalList))
                {
                    btnDown.IsEnabled = false;
                    if (DocList.SelectedIndex < 0)
                    {
                        btnUp.IsEnabled = false;
                        btnEdit.IsEnabled = false;
                        btnRemove.IsEnabled = false;
                    }
                }
                else
                {
                    btnUp.IsEnabled = false;
                    if (LocalList.SelectedIndex < 0)
                    {
                        btnDown.IsEnabled = false;
                        btnEdit.IsEnabled = false;
                        btnRemove.IsEnabled = false;
                    }
                }
            }

            // The preview is replaced only when an entry is found; otherwise it keeps its old
            // text.
            HncParameterSet item = FindItem();

            if (item != null)
            {
                PreviewBibItem.Text = MakePreviewText(item);
            }
        }

        /// <summary>
        /// Rebuilds both lists, because each row's text, and so its place in the sort, depends on
        /// the Sort index.
        /// </summary>
        private void Sort_Commanding(object sender, EventArgs e)
        {
            ListSetting(BibliographyDefinitionID);
            ListSetting(BibliographyID);

        }

        
        
    }
}
