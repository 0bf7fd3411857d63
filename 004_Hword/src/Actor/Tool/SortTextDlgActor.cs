/*
 * Opens the text sort dialog and converts its settings in both directions. OnPopup refuses to open
 * it when the marker reports a field. OnInit attaches this actor's ToEngineSet and ToDlgSet to the
 * dialog's members of the same names, so the dialog can translate sets through the converter. The
 * nested converter maps engine sort items 512 to 525 onto the dialog's numbered items; several of
 * these are arrays with one slot per sort key. Three sort keys are handled, each with its own
 * block of dialog item numbers.
 */
using Hnc.Office.Dlg;
using HncParameterSetModule;
using System.Collections.Generic;
using Hnc.Controls;

namespace Hword.Actor.Tool
{
    class SortTextDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Dlg must be a SortTextDlg here; otherwise the as casts yield null and the += throws. The
        /// handlers are attached whatever base.OnInit returned, and its result is passed through
        /// unchanged.
        /// </summary>
        protected override bool OnInit(HwordCommand command)
        {
            bool init = base.OnInit(command);
            (Dlg as Dlg.SortTextDlg).ToEngineSet += new System.Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet>(ToEngineSet);
            (Dlg as Dlg.SortTextDlg).ToDlgSet += new System.Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet>(ToDlgSet);
            return init;
        }

        /// <summary>
        /// Both wrappers return null instead of throwing when no converter is available, so the
        /// dialog can call them at any time after OnInit.
        /// </summary>
        private HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
        {
            return ParameterSetConverter == null ? null : ParameterSetConverter.ToEngineSet(dlgSet);
        }

        private HncParameterSetModule.HncParameterSet ToDlgSet(HncParameterSetModule.HncParameterSet engineSet)
        {
            return ParameterSetConverter == null ? null : ParameterSetConverter.ToDlgSet(engineSet);
        }

        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new SortTextDlgParameterSetConvert(0, SetId, Dlg as Dlg.SortTextDlg);
        }

        protected override int OnPopup(ref HncParameterSetModule.HncParameterSet engineSet)
        {
            // When a field exists, a warning keyed IDS_SortFieldError is shown and 0 is returned
            // without calling base.OnPopup.
            if (HwordApp.Marker.IsFieldExists())
            {
                HwordApp.Framework.WarningMessageUsingKey("IDS_SortFieldError");
                return 0;
            }
            return base.OnPopup(ref engineSet);
        }

        private class SortTextDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId = 0;
            private int engineSetId = 0;
            private Dlg.SortTextDlg dlg = null;

            public SortTextDlgParameterSetConvert(int dlgSetId, int engineSetId, Dlg.SortTextDlg dlg)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
                this.dlg = dlg;
            }

            /// <summary>
            /// These are engine item ids of the sort parameter set. In ToDlgSet, several of these
            /// names are reused by locals that hide the constants, so that method uses the numbers
            /// 518 to 525 directly.
            /// </summary>
            private const int XHWP_SORT_COLUMNS = 512;
            private const int XHWP_SORT_NEXTORDER = 513;
            private const int XHWP_SORT_NEXTORDER_TYPE = 515;
            private const int XHWP_SORT_ORDERTYPE = 514;
            private const int XHWP_SORT_SORTSTYLE = 516;
            private const int XHWP_SORT_SORTTYPE = 517;
            private const int XHWP_SORT_ALL_NEXTORDER_ASC = 518;
            private const int XHWP_SORT_ALL_NEXTORDER_DSC = 519;
            private const int XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK = 520;
            private const int XHWP_SORT_DELETION_REPEATABLE = 521;
            private const int XHWP_SORT_APPEND_PARA_IN_LAST = 522;
            private const int XHWP_SORT_FIELD = 524;
            private const int XHWP_SORT_FIELD_REGEX = 525;
            private const int XHWP_SORT_CHOSUNG = 523;

            public HncParameterSetModule.HncParameterSet ToDlgSet(HncParameterSetModule.HncParameterSet engineSet)
            {
                HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

                // Holds the strings of the sort-by array, one per key. They are used below only to
                // compute the combo index for each column.
                List<string> listString = new List<string>();
                if (engineSet.ItemExist(XHWP_SORT_NEXTORDER))
                {
                    HncParameterSetModule.HncParameterArray hfei = engineSet.GetItemArray(XHWP_SORT_NEXTORDER);
                    int count = hfei.GetCount();
                    for (int i = 0; i < count; i++)
                    {
                        listString.Add(hfei.GetString(i));
                    }
                }

                if (engineSet.ItemExist(XHWP_SORT_COLUMNS))
                {
                    HncParameterSetModule.HncParameterArray hfai = engineSet.GetItemArray(XHWP_SORT_COLUMNS);

                    for (int i = 0; i < hfai.GetCount(); i++)    
                    {
                        HncParameterSetModule.HncParameterArray column = hfai.GetItemArray(i);

                        int IDC_COMBO_SortBy = 0, XHWP_SORT_COLUMNS_SORTCOLUMN = 17;
                        // Key 0 keeps the initial ids, dialog combo 0 and column array 17. Key 1
                        // uses 4 and 19, and key 2 uses 8 and 21. Any index past 2 also keeps the
                        // key 0 ids and overwrites them.
                        if (i == 1)
                        {
                            IDC_COMBO_SortBy = 4; XHWP_SORT_COLUMNS_SORTCOLUMN = 19;
                        }
                        else if (i == 2)
                        {
                            IDC_COMBO_SortBy = 8; XHWP_SORT_COLUMNS_SORTCOLUMN = 21;
                        }

                        dlgSet.SetItemArray(XHWP_SORT_COLUMNS_SORTCOLUMN, column);
                        if (listString.Count > 0)
                        {
                            // The index is the first position holding the same string as entry i.
                            // For example, with A, B, A, key 2 yields 0 and key 1 yields 1.
                            int indexValue = listString.IndexOf(listString[i]);
                            indexValue = indexValue == -1 ? 0 : indexValue;
                            dlgSet.SetInt(IDC_COMBO_SortBy, 5, indexValue);
                        }
                    }
                }

                // The then-by keys follow the same scheme: the list comes from NEXTORDER_TYPE,
                // with combos 2, 6 and 10 and column arrays 18, 20 and 22.
                List<string> listString2 = new List<string>();
                if (engineSet.ItemExist(XHWP_SORT_NEXTORDER_TYPE))
                {
                    HncParameterSetModule.HncParameterArray hfei = engineSet.GetItemArray(XHWP_SORT_NEXTORDER_TYPE);
                    int count = hfei.GetCount();
                    for (int i = 0; i < count; i++)
                    {
                        listString2.Add(hfei.GetString(i));
                    }
                }
                if (engineSet.ItemExist(XHWP_SORT_ORDERTYPE))
                {
                    HncParameterSetModule.HncParameterArray hfai = engineSet.GetItemArray(XHWP_SORT_ORDERTYPE);

                    for (int i = 0; i < hfai.GetCount(); i++)       
                    {
                        HncParameterSetModule.HncParameterArray column = hfai.GetItemArray(i);

                        int IDC_COMBO_SortNext = 2, XHWP_SORT_COLUMNS_SORTCOLUMN = 18;
                        if (i == 1)
                        {
                            IDC_COMBO_SortNext = 6; XHWP_SORT_COLUMNS_SORTCOLUMN = 20;
                        }
                        else if (i == 2)
                        {
                            IDC_COMBO_SortNext = 10; XHWP_SORT_COLUMNS_SORTCOLUMN = 22;
                        }

                        dlgSet.SetItemArray(XHWP_SORT_COLUMNS_SORTCOLUMN, column);
                        if (listString2.Count > 0)
                        {
                            int indexValue = listString2.IndexOf(listString2[i]);
                            indexValue = indexValue == -1 ? 0 : indexValue;
                            dlgSet.SetInt(IDC_COMBO_SortNext, 5, indexValue);
                        }
                    }
                }
                if (engineSet.ItemExist(XHWP_SORT_SORTSTYLE))      
                {
                    HncParameterSetModule.HncParameterArray sstli = engineSet.GetItemArray(XHWP_SORT_SORTSTYLE);

                    for (int i = 0; i < sstli.GetCount(); i++)
                    {
                        // Sort style values are copied unchanged to radio items 1, 5 and 9 for
                        // keys 0, 1 and 2.
                        int value = sstli.GetInt(i);

                        int IDC_RADIO_TypeSortNext1 = 1;
                        if (i == 1)
                        {
                            IDC_RADIO_TypeSortNext1 = 5;
                        }
                        else if (i == 2)
                        {
                            IDC_RADIO_TypeSortNext1 = 9;
                        }

                        dlgSet.SetInt(IDC_RADIO_TypeSortNext1, 5, value);
                    }
                }

                if (engineSet.ItemExist(XHWP_SORT_SORTTYPE))
                {
                    HncParameterSetModule.HncParameterArray bli = engineSet.GetItemArray(XHWP_SORT_SORTTYPE);

                    for (int i = 0; i < bli.GetCount(); i++)
                    {
                        int value = bli.GetInt(i);

                        int IDC_RADIO_SortUpDown1 = 3;
                        if (i == 1)
                        {
                            IDC_RADIO_SortUpDown1 = 7;
                        }
                        else if (i == 2)
                        {
                            IDC_RADIO_SortUpDown1 = 11;
                        }

                        // Sort direction is inverted between the two sides: engine 1 becomes
                        // dialog 0, and any other value, such as 0, becomes 1. ToEngineSet applies
                        // the same inversion back.
                        dlgSet.SetInt(IDC_RADIO_SortUpDown1, 5, value == 1 ? 0 : 1);    
                    }
                }

                // From here on, the XHWP_SORT_ names are locals holding values read from the
                // engine set, not the constants. Item 518 equal to 1 gives dialog item 12 the
                // value 0; anything else gives 1.
                int XHWP_SORT_ALL_NEXTORDER_ASC = engineSet.GetInt(518); 
                dlgSet.SetInt(12, 5, XHWP_SORT_ALL_NEXTORDER_ASC == 1 ? 0 : 1);
                int XHWP_SORT_ALL_NEXTORDER_DSC = engineSet.GetInt(519);  
                dlgSet.SetInt(23, 5, XHWP_SORT_ALL_NEXTORDER_DSC);
                // The separator code starts at 2 and stays 2 for a null or empty string. A tab
                // gives 0, a comma gives 1, and any other text gives 2.
                int XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK = 2;       
                string value2 = engineSet.GetString(520);
                if (value2 != null && value2.Length > 0)
                {
                    if (value2.Equals("\t"))
                    {
                        XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK = 0;
                    }
                    else if (value2.Equals(","))
                    {
                        XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK = 1;
                    }
                    else
                    {
                        XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK = 2;
                    }
                }
                dlgSet.SetInt(13, 4, XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK);
                // Item 14 receives the separator text only for code 2. For a tab or comma it gets
                // "-", which ToEngineSet never reads because it consults item 14 only for code 2.
                dlgSet.SetString(14, XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK != 2 ? "-" : value2);
                int XHWP_SORT_DELETION_REPEATABLE = engineSet.GetInt(521);
                // A value of -1 from item 521 becomes 0; any other value passes through.
                dlgSet.SetInt(15, 5, XHWP_SORT_DELETION_REPEATABLE != -1 ? XHWP_SORT_DELETION_REPEATABLE : 0);
                int XHWP_SORT_APPEND_PARA_IN_LAST = engineSet.GetInt(522); 
                dlgSet.SetInt(24, 5, XHWP_SORT_APPEND_PARA_IN_LAST);
                int XHWP_SORT_CHOSUNG = engineSet.GetInt(523);      
                dlgSet.SetInt(16, 5, XHWP_SORT_CHOSUNG);
                // The field array 524 goes to dialog item 25, while item 525 is copied only when
                // present.
                HncParameterSetModule.HncParameterArray XHWP_SORT_FIELD = engineSet.GetItemArray(524);
                dlgSet.SetItemArray(25, XHWP_SORT_FIELD);
                if (engineSet.ItemExist(525))
                {
                    int XHWP_SORT_FIELD_REGEX = engineSet.GetInt(525);
                    dlgSet.SetInt(26, 5, XHWP_SORT_FIELD_REGEX);
                }
                return dlgSet;
            }

            public HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
            {
                HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

                // The flag named empty is true while the last combo examined produced text. For
                // the sort-by keys, each later combo is read only while the flag is true, so a
                // null text stops the chain and the array is not attached. A key with index -1 is
                // skipped and leaves the flag as it was. Example: SortBy1 gives text, SortBy2 is
                // -1 and SortBy3 gives text, so slots 0 and 2 are filled and NEXTORDER is set.
                bool empty = false;
                HncParameterSetModule.HncParameterArray HfaString = new HncParameterSetModule.HncParameterArray(3);
                if (dlgSet.ItemExist(0))
                {
                    int value = dlgSet.GetInt(0);
                    if (value > -1)
                    {
                        // GetComboItem turns the stored combo index into the item text, so the
                        // engine array holds texts rather than indexes.
                        string text = dlg.GetComboItem("IDC_COMBO_SortBy1", value); 
                        empty = text != null;
                        if (empty)
                        {
                            HfaString.SetString(0, text);
                        }
                    }
                }
                if (empty && dlgSet.ItemExist(4))
                {
                    int value = dlgSet.GetInt(4);
                    if (value > -1)
                    {
                        string text = dlg.GetComboItem("IDC_COMBO_SortBy2", value); 
                        empty = text != null;
                        if (empty)
                        {
                            HfaString.SetString(1, text);
                        }
                    }
                }
                if (empty && dlgSet.ItemExist(8))
                {
                    int value = dlgSet.GetInt(8);
                    if (value > -1)
                    {
                        string text = dlg.GetComboItem("IDC_COMBO_SortBy3", value); 
                        empty = text != null;
                        if (empty)
                        {
                            HfaString.SetString(2, text);
                        }
                    }
                }
                if (empty)
                {
                    engineSet.SetItemArray(XHWP_SORT_NEXTORDER, HfaString);      
                }

                // The then-by combos are all read regardless of earlier results, so the flag
                // reflects only the last combo with an index above -1. Example: Next1 gives text
                // and Next2 gives null, so the flag stays false unless Next3 gives text. While it
                // is false, NEXTORDER_TYPE is not set even though slot 0 was filled.
                empty = false;
                HncParameterSetModule.HncParameterArray bd = new HncParameterSetModule.HncParameterArray(3);
                if (dlgSet.ItemExist(2))
                {
                    int value = dlgSet.GetInt(2);
                    if (value > -1)
                    {
                        string text = dlg.GetComboItem("IDC_COMBO_SortNext1", value);  
                        empty = text != null;
                        if (empty)
                        {
                            bd.SetString(0, text);
                        }
                    }
                }
                if (dlgSet.ItemExist(6))
                {
                    int value = dlgSet.GetInt(6);
                    if (value > -1)
                    {
                        string text = dlg.GetComboItem("IDC_COMBO_SortNext2", value);  
                        empty = text != null;
                        if (empty)
                        {
                            bd.SetString(1, text);
                        }
                    }
                }
                if (dlgSet.ItemExist(10))
                {
                    int value = dlgSet.GetInt(10);
                    if (value > -1)
                    {
                        string text = dlg.GetComboItem("IDC_COMBO_SortNext3", value);  
                        empty = text != null;
                        if (empty)
                        {
                            bd.SetString(2, text);
                        }
                    }
                }
                if (empty)
                {
                    engineSet.SetItemArray(XHWP_SORT_NEXTORDER_TYPE, bd);  
                }

                // Sort styles for the three keys come from dialog items 1, 5 and 9. Negative
                // values are clamped to 0, and the array is attached unconditionally.
                HncParameterSetModule.HncParameterArray hfa = new HncParameterSetModule.HncParameterArray(3);
                int IDC_COMBO_SortBy1SortBy2SortBy3 = dlgSet.GetInt(1);  
                if (IDC_COMBO_SortBy1SortBy2SortBy3 < 0)
                {
                    IDC_COMBO_SortBy1SortBy2SortBy3 = 0;
                }
                hfa.SetInt(0, 5, IDC_COMBO_SortBy1SortBy2SortBy3);
                IDC_COMBO_SortBy1SortBy2SortBy3 = dlgSet.GetInt(5); 
                if (IDC_COMBO_SortBy1SortBy2SortBy3 < 0)
                {
                    IDC_COMBO_SortBy1SortBy2SortBy3 = 0;
                }
                hfa.SetInt(1, 5, IDC_COMBO_SortBy1SortBy2SortBy3);
                IDC_COMBO_SortBy1SortBy2SortBy3 = dlgSet.GetInt(9); 
                if (IDC_COMBO_SortBy1SortBy2SortBy3 < 0)
                {
                    IDC_COMBO_SortBy1SortBy2SortBy3 = 0;
                }
                hfa.SetInt(2, 5, IDC_COMBO_SortBy1SortBy2SortBy3);
                engineSet.SetItemArray(XHWP_SORT_SORTSTYLE, hfa);          

                HncParameterSetModule.HncParameterArray bd2 = new HncParameterSetModule.HncParameterArray(3);
                // The direction is inverted back, matching ToDlgSet: dialog 1 becomes engine 0,
                // and any other value becomes 1.
                int IDC_RADIO_TypeSortNext1TypeSortNext2TypeSortNext3 = dlgSet.GetInt(3);
                bd2.SetInt(0, 5, IDC_RADIO_TypeSortNext1TypeSortNext2TypeSortNext3 == 1 ? 0 : 1);
                IDC_RADIO_TypeSortNext1TypeSortNext2TypeSortNext3 = dlgSet.GetInt(7);    
                bd2.SetInt(1, 5, IDC_RADIO_TypeSortNext1TypeSortNext2TypeSortNext3 == 1 ? 0 : 1);
                IDC_RADIO_TypeSortNext1TypeSortNext2TypeSortNext3 = dlgSet.GetInt(11);    
                bd2.SetInt(2, 5, IDC_RADIO_TypeSortNext1TypeSortNext2TypeSortNext3 == 1 ? 0 : 1);
                engineSet.SetItemArray(XHWP_SORT_SORTTYPE, bd2);  

                // Dialog item 12 equal to 0 gives engine 1 and anything else gives 0, which
                // reverses ToDlgSet's mapping.
                int IDC_RADIO_TypeSortBy1TypeSortBy2TypeSortBy3 = dlgSet.GetInt(12);
                engineSet.SetInt(XHWP_SORT_ALL_NEXTORDER_ASC, 5, IDC_RADIO_TypeSortBy1TypeSortBy2TypeSortBy3 == 0 ? 1 : 0);
                int IDC_RADIO_SortUpDownAllSortUpDownNext1Next2Next3 = dlgSet.GetInt(13);     
                // Code 0 writes a tab, code 1 writes a comma, and any other code writes the custom
                // text from item 14. Round trip: an engine ";" becomes code 2 with text ";" in
                // ToDlgSet and comes back as ";". An engine tab becomes code 0 with "-" and comes
                // back as a tab.
                if (IDC_RADIO_SortUpDownAllSortUpDownNext1Next2Next3 == 0)
                {
                    engineSet.SetString(XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK, "\t");             
                }
                else if (IDC_RADIO_SortUpDownAllSortUpDownNext1Next2Next3 == 1)
                {
                    engineSet.SetString(XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK, ",");            
                }
                else
                {
                    string jrbl = dlgSet.GetString(14);                    
                    engineSet.SetString(XHWP_SORT_ALL_NEXTORDER_UNSORT_MARK, jrbl);              
                }
                // The remaining values are copied without remapping; ToDlgSet has already turned a
                // -1 in item 521 into 0.
                int IDC_COMBO_NoneSameDelete = dlgSet.GetInt(15);      
                engineSet.SetInt(XHWP_SORT_DELETION_REPEATABLE, 5, IDC_COMBO_NoneSameDelete);
                int Chosung = dlgSet.GetInt(16);        
                engineSet.SetInt(XHWP_SORT_CHOSUNG, 5, Chosung);
                // The field array from dialog item 25 and the regex choice from item 26 are
                // written unconditionally to engine items 524 and 525.
                HncParameterSetModule.HncParameterArray IDC_EDIT_FIELD_NAME = dlgSet.GetItemArray(25);
                engineSet.SetItemArray(XHWP_SORT_FIELD, IDC_EDIT_FIELD_NAME);
                int REGEX_CHOOSE = dlgSet.GetInt(26);
                engineSet.SetInt(XHWP_SORT_FIELD_REGEX, 5, REGEX_CHOOSE);

                return engineSet;
            }
        }
    }
}
