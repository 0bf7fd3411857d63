// 自動生成される using ディレクティブ
using System;
using System.Collections.Generic;
using System.Windows;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

using Hword.Util;
using HwordAppModule;

#pragma warning disable 1591

namespace Hword
{
    namespace Dlg
    {
        // ダイアログ クラス
        internal sealed class LabelOptionDlg : Hnc.Office.Dlg.ParameterSetDlg
        {
            /// <summary>
            /// Lets the user choose a label sheet by category and item from template files, and
            /// turns the chosen template into page and label geometry in Set. A
            /// CHwordLabelTemplateMgr reads label.ini from a culture folder and supplies category
            /// names, item names and each item's comma-separated values. Changing the category
            /// reloads the item list. Changing the item parses its values into a LABELITEM, writes
            /// them to Set through FillParameter and shows the sizes. GetLabelItemInfo does the
            /// same lookup from document variables without using any control. The chosen names are
            /// kept in Set so they are reselected on the next opening.
            /// </summary>
            private CHwordLabelTemplateMgr templateManager = null;
            /// <summary>
            /// Always "[CATEGORY]", set in the constructor, and used as both the category section
            /// name and the item section name.
            /// </summary>
            private string sectionName;

            #region Controls
            private Hnc.Controls.Widgets.Combo categoryCombo;
            private Hnc.Controls.Widgets.List itemList;
            private Hnc.Controls.Widgets.Label heightLabel, widthLabel;
            private Hnc.Controls.Widgets.Label pageSizeLabel, rowColLabel;
            #endregion

            /// <summary>
            /// Both events lose their subscribers in UnregisterEvent when the dialog is disposed.
            /// </summary>
            public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToEngineSet;
            public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToDlgSet;

            #region Enum
            // アイテム リソース ID
            public enum ItemId
            {
                None = -1, 		// 未定義

                ID_LablePpageWidth, // 라벨용지의 폭과 길이
                ID_LablePpageHeight,
                ID_LablePpageTopMargin,
                ID_LablePpageLeftMargin,
                /// <summary>
                /// Receives 0 when the template's landscape value is 1, and 1 for any other value.
                /// </summary>
                ID_LablePpagePortrait,

                ID_LableWidth, // 라벨의 폭, 길이, 상하좌우간격
                ID_LableHeight,
                ID_LableHorizontalPitch,
                ID_LableVerticalPitch,

                ID_LableRowCount, // 라벨의 행, 열
                ID_LableColCount,

                /// <summary>
                /// CategoryName and ItemName, values 11 and 12, hold the chosen names so
                /// RefreshCategory and LoadItem can reselect them.
                /// </summary>
                ID_CategoryName, // 범주
                ID_ItemName, // 항목
            }

            // パラメータ セット リソース ID
            public enum SetId
            {
                Main, // メイン
            }
            #endregion

            #region Struct
            // 단위 mm
            public struct LABELITEM
            {
                /// <summary>
                /// The fields follow the order of the twelve comma-separated values that
                /// ConvertToLabelInfo reads, index 0 to 11.
                /// </summary>
                public int topmargin;		// 상단 여백
                public int leftmargin;		// 좌측 여백
                public int boxwidth;		// 라벨 폭
                public int boxlength;		// 라벨 길이
                public int boxmarginhor;	// 좌우 간격
                public int boxmarginver;	// 상하 간격
                public int boxrow;		// 행
                public int boxcol;		// 열
                /// <summary>
                /// FillParameter and DisplayLabelInfo test only for 1; every other value is handled
                /// like 2.
                /// </summary>
                public int landscape;		// 용지 : 1->가로, 2->세로
                public int pagewid;		// 용지 폭
                public int pagelen;		// 용지 길이
                public int textgap;		// 현재 사용 안 함
            };
            #endregion

            public LabelOptionDlg(Hnc.Controls.Engine engine)
                : base(engine, "hword_label_option_dlg.xml")
			{
                // Created here so that both OnInitDialog and GetLabelItemInfo find a manager.
                templateManager = new CHwordLabelTemplateMgr();
                sectionName = "[CATEGORY]";
			}
			
			protected override void Dispose(bool disposing)
			{
				// The disposed flag makes repeat calls return at once. Subscribers are cleared
				// only on an explicit dispose, and the flag is set only after base.Dispose
				// returns.
				if (disposed) return;
				if (disposing) UnregisterEvent();
				base.Dispose(disposing);
				disposed = true;
			}

            private void UnregisterEvent()
            {
                ToEngineSet = null;
				ToDlgSet = null;
			}

            // ・ダイアログ
            protected override void OnInitDialog()
            {
                base.OnInitDialog();

                // Without a template manager, the dialog closes before any control is set up.
                if (templateManager == null) {
                    Close();
                    return;
                }

                InitComponent();
            }

			private void InitComponent()
			{
                // Handlers are attached before anything is filled. The four value labels are found
                // before LoadCategory, so the first CategoryCombo_Commanding call can write sizes
                // into them.
                categoryCombo = this.Find("IDC_COMBO_LabelCategory", true) as Hnc.Controls.Widgets.Combo;
				if (categoryCombo != null)
				{
					categoryCombo.Commanding += new System.EventHandler(CategoryCombo_Commanding);
				}

				itemList = this.Find("IDC_LIST_LabelItem", true) as Hnc.Controls.Widgets.List;
				if (itemList != null)
				{
					itemList.Commanding += new System.EventHandler(ItemList_Commanding);
				}

				Hnc.Controls.Widgets.Label rowColTitleLabel = this.Find("IDC_LABEL_RowColTitle", true) as Hnc.Controls.Widgets.Label;
                if (rowColTitleLabel != null)
                {
                    // Joins the localized row and column words with " x ", matching the "rows x
                    // cols" text set in DisplayLabelInfo.
                    rowColTitleLabel.Caption = HwordApp.StringManager.GetString("IDS_Row") + " x " + HwordApp.StringManager.GetString("IDS_Col");
                }

                heightLabel = this.Find("IDC_LABEL_Height", true) as Hnc.Controls.Widgets.Label;
                widthLabel = this.Find("IDC_LABEL_Width", true) as Hnc.Controls.Widgets.Label;
                pageSizeLabel = this.Find("IDC_LABEL_PageSize", true) as Hnc.Controls.Widgets.Label;
                rowColLabel = this.Find("IDC_LABEL_RowCol", true) as Hnc.Controls.Widgets.Label;

                // When the templates load, the combo is filled and the selected category's items
                // and sizes are shown at once. On failure the combo stays empty, which the add-in
                // check below tests.
                if (LoadCategory()) {
                    RefreshCategory();
                    CategoryCombo_Commanding(null, null);
                }

                Hnc.Controls.Widgets.Button addInButton = this.Find("IDC_AddIn", true) as Hnc.Controls.Widgets.Button;
                if (addInButton != null)
                {
                    // The button is hidden under the TFOffice plus LightSize options, and also
                    // whenever the combo already holds a category. Only an empty combo gets the
                    // download handler. This branch needs categoryCombo to exist.
                    if (Engine.Framework.IsOption("TFOffice") && Engine.Framework.IsOption("LightSize"))
                    {
                        addInButton.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                    }
                    else
                    {
                        if (categoryCombo.ItemsCount > 0) {
                            addInButton.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                        }
                        else {
                            addInButton.Commanding += 
                                new System.EventHandler(AddInButton_Commanding);
                        }
                    }
                }
			}
            
            /// <summary>
            /// Converts each template value with ConvertHncunitToTwip and truncates it to int. Page
            /// sizes, margins and counts are stored as ints; label sizes and pitches are stored as
            /// floats.
            /// </summary>
            private void FillParameter(LABELITEM labelInfo)
            {

                // pageSize
                this.Set.SetInt((int)ItemId.ID_LablePpageWidth, 4, (int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.pagewid));
                this.Set.SetInt((int)ItemId.ID_LablePpageHeight, 4, (int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.pagelen));
                this.Set.SetInt((int)ItemId.ID_LablePpageTopMargin, 4, (int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.topmargin));
                this.Set.SetInt((int)ItemId.ID_LablePpageLeftMargin, 4, (int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.leftmargin));
                this.Set.SetInt((int)ItemId.ID_LablePpagePortrait, 5, (int)(labelInfo.landscape == 1 ? 0 : 1));

                // label
                this.Set.SetFloat((int)ItemId.ID_LableWidth, 10, (float)(int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.boxwidth));
                this.Set.SetFloat((int)ItemId.ID_LableHeight, 10, (float)(int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.boxlength));
                // Pitch is label size plus gap, each truncated on its own: a width converting to
                // 2880 twips and a gap converting to 360 give a horizontal pitch of 3240.
                this.Set.SetFloat((int)ItemId.ID_LableHorizontalPitch, 10, (float)((int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.boxwidth) + (int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.boxmarginhor)));
                this.Set.SetFloat((int)ItemId.ID_LableVerticalPitch, 10, (float)((int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.boxlength) + (int)HwordUnitConverter.ConvertHncunitToTwip(labelInfo.boxmarginver)));
                // Row and column counts are plain numbers and are stored without conversion.
                this.Set.SetInt((int)ItemId.ID_LableRowCount, 4, labelInfo.boxrow);
                this.Set.SetInt((int)ItemId.ID_LableColCount, 4, (int)labelInfo.boxcol);
            }

			/// <summary>
			/// Reads every category id of the section, sorts them and appends them to the combo
			/// without clearing it first. The add-in path reaches this only when the combo had no
			/// items. It then selects the category name stored in Set, or index 0 when no name is
			/// stored or that name is no longer listed.
			/// </summary>
			private void RefreshCategory()
            {
                int count = templateManager.GetCategoryIdCount(sectionName);
                string[] key = new string[count];
                for (int i = 0; i < templateManager.GetCategoryIdCount(sectionName); ++i) {
                    key[i] = templateManager.GetCategoryIdStr(sectionName, i);
                }

                // Array.Sort compares strings with the current culture, so the sorted order, not
                // the file order, decides which category sits at index 0.
                Array.Sort(key);

                foreach (string item in key) {
                    categoryCombo.AddItem(new Hnc.Controls.Data(item));
                }

                int categoryIndex = 0;
                string category;
                if (this.Set.ItemExist((int)ItemId.ID_CategoryName))
                {
                    category = this.Set.GetString((int)ItemId.ID_CategoryName);
                    categoryIndex = categoryCombo.GetItemIndex(category);
                }

                categoryCombo.SelectedIndex = (categoryIndex > -1) ? categoryIndex : 0;
            }

            private bool LoadCategory()
            {
                // An empty culture name returns false before the manager is touched.
                string path = Engine.PathManager.CultureName;

                if (String.IsNullOrEmpty(path))
                {
                    return false;
                }

                // ko-KR keeps its own folder and every other culture uses en-US; for ja-JP the
                // shared path becomes ${SharedData}\LabelTemplate\en-US, with a matching
                // ${UserSharedData} path for user templates.
                if (!path.Equals("ko-KR")) {
                    path = "en-US";
                }

                string commonpath = "${SharedData}" + "\\LabelTemplate" + "\\" + path;
                string userpath = "${UserSharedData}" + "\\LabelTemplate" + "\\" + path;
				
				templateManager.SetPath(commonpath, userpath);
                // Both section names are "[CATEGORY]", the same string that the later lookups pass
                // back.
                templateManager.SetSectionName(sectionName, sectionName);
				templateManager.SetCategoryIniName("label.ini");

                if (templateManager.LoadCategory()) {
                    return true;
                }

                return false;
            }

			/// <summary>
			/// Loads the selected category's items into the manager, records the category name in
			/// Set and rebuilds the item list from the manager's item ids. Needs a selected
			/// category.
			/// </summary>
			private void LoadItem()
            {
                string category = categoryCombo.GetSelectedItem().Caption;
                templateManager.LoadItem(category);
                this.Set.SetString((int)ItemId.ID_CategoryName, category);

                itemList.RemoveAll();
                
                for (int i = 0; i < templateManager.GetItemIdCount(sectionName); ++i) {
                    itemList.AddItem(new Hnc.Controls.Data(templateManager.GetItemIdStr(sectionName, i)));
                }

                // 해당 항목의 인덱스를 읽어서 아이템을 선택
                int index = 0;
                // The stored item name may belong to another category; if it is not in this list,
                // GetFirstItemIndex gives -1 and the first item is selected.
                if (this.Set.ItemExist((int)ItemId.ID_ItemName))
                {
                    string item = this.Set.GetString((int)ItemId.ID_ItemName);
                    index = itemList.GetFirstItemIndex(item);
                }

				itemList.SelectedIndex = (index != -1) ? index : 0;
            }

            /// <summary>
            /// Reads the first twelve comma-separated integers into the struct in field order and
            /// ignores any extra fields. Fewer than twelve fields throw IndexOutOfRangeException,
            /// and a non-numeric field throws from Convert.ToInt32, so the method either returns
            /// true or throws. For example, "10,5,60,30,2,0,8,3,2,210,297,0" gives topmargin 10,
            /// boxrow 8, boxcol 3, landscape 2, pagewid 210 and pagelen 297.
            /// </summary>
            private bool ConvertToLabelInfo(string info, ref LABELITEM labelInfo)
            {
                string[] valueArray = info.Split(',');
                for (int i = 0; i < 12; ++i)
                {
                    string value = valueArray[i];
                    int val = System.Convert.ToInt32(value);

                    switch (i)
                    {
                        case 0:
                            labelInfo.topmargin = val;
                            break;
                        case 1:
                            labelInfo.leftmargin = val;
                            break;
                        case 2:
                            labelInfo.boxwidth = val;
                            break;
                        case 3:
                            labelInfo.boxlength = val;
                            break;
                        case 4:
                            labelInfo.boxmarginhor = val;
                            break;
                        case 5:
                            labelInfo.boxmarginver = val;
                            break;
                        case 6:
                            labelInfo.boxrow = val;
                            break;
                        case 7:
                            labelInfo.boxcol = val;
                            break;
                        case 8:
                            labelInfo.landscape = val;
                            break;
                        case 9:
                            labelInfo.pagewid = val;
                            break;
                        case 10:
                            labelInfo.pagelen = val;
                            break;
                        case 11:
                            labelInfo.textgap = val;
                            break;
                        default:
                            break;
                    }
                }

                return true;
            }
            
            /// <summary>
            /// Resolves the template named by the saved document variables and writes its geometry
            /// and names into Set, using only the manager and Set. An unknown category falls back
            /// once to the first category id. An unknown item falls back to the first item's value
            /// and name. Returns false when the templates fail to load, or when both category loads
            /// fail.
            /// </summary>
            public bool GetLabelItemInfo()
            {
                string category = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)DocumentVariable.vt_HNC_LabelOption_Category);
                string item = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)DocumentVariable.vt_HNC_LabelOption_Item);

                if (!LoadCategory())
                {
                    return false;
                }

                // The same string as sectionName, written out again here.
                string section = "[CATEGORY]";

                if (!templateManager.LoadItem(category))
                {
                    category = templateManager.GetCategoryIdStr(section, 0);

                    if (!templateManager.LoadItem(category))
                    {
                        return false;
                    }
                }

                string value = templateManager.GetItemValueStrForName(section, item);

                // A null value is treated as a name missing from the loaded category, so item 0
                // and its name are used instead.
                if (value == null)
                {
                    value = templateManager.GetItemValueStrForIndex(section, 0);
                    item = templateManager.GetItemIdStr(section, 0);
                }

                LABELITEM labelInfo = new LABELITEM();
                if (!ConvertToLabelInfo(value, ref labelInfo))
                {
                    return false;
                }

                FillParameter(labelInfo);

                // Records the names actually used; after a fallback these differ from the document
                // variables.
                this.Set.SetString((int)ItemId.ID_CategoryName, category);
                this.Set.SetString((int)ItemId.ID_ItemName, item);

                return true;
            }

            /// <summary>
            /// Records the selected item name in Set, so a later LoadItem reselects it, and returns
            /// that item's value string. Needs a selection in itemList.
            /// </summary>
            private string GetSelectedItemData()
            {
                string item = itemList.SelectedItem.Caption;
                this.Set.SetString((int)ItemId.ID_ItemName, item);

                return templateManager.GetItemValueStrForName(sectionName, item);
            }
            
            /// <summary>
            /// Parses the selected item's values and writes them to Set; labelInfo is passed by ref
            /// so the caller can display the same values.
            /// </summary>
            private bool UpdateLabelInfo(ref LABELITEM labelInfo)
            {
                string info = GetSelectedItemData();
                if (ConvertToLabelInfo(info, ref labelInfo))
                {
                    FillParameter(labelInfo);
                    return true;
                }

                return false;
            }

			private void DisplayLabelInfo(LABELITEM labelInfo)
			{
                // Each size goes from template units to twips, then to millimetres, and is shown
                // with one decimal place.
                float labelHeight = HwordUnitConverter.ConvertTwipToMilli(HwordUnitConverter.ConvertHncunitToTwip(labelInfo.boxlength));
                float labelWidth = HwordUnitConverter.ConvertTwipToMilli(HwordUnitConverter.ConvertHncunitToTwip(labelInfo.boxwidth));
                float pageWidth = HwordUnitConverter.ConvertTwipToMilli(HwordUnitConverter.ConvertHncunitToTwip(labelInfo.pagewid));
                float pageHeight = HwordUnitConverter.ConvertTwipToMilli(HwordUnitConverter.ConvertHncunitToTwip(labelInfo.pagelen));

                heightLabel.Caption = string.Format("{0:F1} mm", labelHeight);
                widthLabel.Caption = string.Format("{0:F1} mm", labelWidth);

                // Landscape value 1 shows width then length; any other value swaps them. With a
                // width of 210.0 mm and a length of 297.0 mm, value 1 shows "210.0 mm x 297.0 mm "
                // and value 2 shows "297.0 mm x 210.0 mm ".
                if (labelInfo.landscape == 1) {
                    pageSizeLabel.Caption = string.Format("{0:F1} mm x {1:F1} mm ", pageWidth, pageHeight);
                }
                else {
                    pageSizeLabel.Caption = string.Format("{0:F1} mm x {1:F1} mm ", pageHeight, pageWidth);
                }

                // For 8 rows and 3 columns this shows "8 x 3".
                rowColLabel.Caption = string.Format("{0:D} x {1:D}", labelInfo.boxrow, labelInfo.boxcol);
			}

			private void CategoryCombo_Commanding(object sender, System.EventArgs e)
			{
				// The item list must be rebuilt first so that ItemList_Commanding reads an item of
				// the new category.
				LoadItem();
                ItemList_Commanding(null, null);
            }

            private void ItemList_Commanding(object sender, System.EventArgs e)
            {
                LABELITEM labelInfo = new LABELITEM();
                if (UpdateLabelInfo(ref labelInfo))
                {
                    DisplayLabelInfo(labelInfo);
                }
                else {
                    // When parsing does not succeed, all four labels are blanked rather than left
                    // showing the previous item.
                    heightLabel.Caption = "";
                    widthLabel.Caption = "";
                    pageSizeLabel.Caption = "";
                    rowColLabel.Caption = "";
                }
            }

            private void AddInButton_Commanding(object sender, System.EventArgs e)
            {
                // Downloads the label template add-in by its resource id. The combo and list are
                // filled, and the button hidden, only when that download succeeds and the
                // templates then load.
                bool bRet = Hnc.Office.Util.InternalAddin.HncDownloadInternalAddin("IDS_LabelTemplateDlg");
                if (bRet && LoadCategory())
                {
                    RefreshCategory();
                    CategoryCombo_Commanding(null, null);

                    // sender is cast to a button and hidden, so it must be the add-in button
                    // itself.
                    Hnc.Controls.Widgets.Button addInButton = sender as Hnc.Controls.Widgets.Button;
					addInButton.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                }
            }
			
			/// <summary>
			/// Set at the end of Dispose, so its cleanup runs at most once.
			/// </summary>
			private bool disposed;
		}
    } // namespace Dlg
} // namespace Hword
