/*
 * Serves the clipart insert dialog by loading category and image lists through an
 * HwpDrawTemplateMgr and by adding, renaming, modifying and deleting their entries. SetLists
 * points the current-list fields at the dialog's shared or standard list widgets. LoadCategoryList
 * calls SetLists, so it must run before LoadImageList and the category editors, which all work on
 * those fields. User categories sit sorted at the top of the category list, ahead of system ones.
 * Several methods rely on this order, treating an index below the user category count as a user
 * entry. Download lists are filled separately, and Dispose releases the manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using HncOfficeModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using HwpEngineWrapper;

using HncEngine = Hnc.Controls.Engine;

namespace Hwp.Dlg
{
	/// <summary>
	/// 019. 클립아트 삽입대화상자 
	/// 021. 최근 등록한 클립아트 
	/// </summary>
	public class HwpInsertClipartSite : InsertClipartDlg.IInsertClipartSite, IDisposable
	{
		#region Initialize

		/// <summary>
		/// Holds the category and item data for whichever tab or download list was configured last.
		/// Each load call resets its paths and section names.
		/// </summary>
		HwpDrawTemplateMgr clipartManager;
		/// <summary>
		/// These fields are set only by SetLists and stay null until a matching tab is set. While
		/// they are null, most methods return early.
		/// </summary>
		List currentCatList;
		List currentImgList;

		public InsertClipartDlg Dlg { get; private set; }
		public Engine Engine { get; private set; }
		public IParameterSetConverter ParameterSetConverter { get; private set; }

		/// <summary>
		/// This flag is static, so once one instance initialises key search successfully, later
		/// calls skip ClipartUtilProxy. A failed attempt leaves it false, and the next call tries
		/// again.
		/// </summary>
		static private bool isSearchInit = false;

		public HwpInsertClipartSite(Engine engine, InsertClipartDlg dlg, IParameterSetConverter parameterSetConverter = null)
		{
			this.Engine = engine;
			this.Dlg = dlg;
			this.ParameterSetConverter = parameterSetConverter;
			this.clipartManager = new HwpDrawTemplateMgr();
		}

		private bool disposed = false;
		public void Dispose()
		{
			this.Dispose(true);
		}
		/// <summary>
		/// The disposed flag makes repeated calls do nothing. The manager is disposed only on the
		/// disposing path.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposed)
				return;

			if (disposing)
			{
				this.clipartManager.Dispose();
			}

			disposed = true;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Load Category List
		/// </summary>
		public bool LoadCategoryList(InsertClipartDlg.TabType type)
		{
			// SetLists runs first so that currentCatList refers to this tab's widget before the
			// null checks.
			SetLists(type);

			if ( this.Dlg == null || this.Dlg.SysSectionName == null || this.Dlg.UserSectionName == null 
				|| currentCatList == null)
				return false;

			// Only the DrawArt and Clipart tabs have directories. Any other tab gets null here and
			// the method returns false.
			string sysDir = GetAppDirectory(type);
			string userDir = GetAppDirectory(type, true);
			if ( String.IsNullOrEmpty(sysDir) || String.IsNullOrEmpty(userDir) )
				return false;

			clipartManager.SetPath(sysDir, userDir);
			clipartManager.SetSectionName(Dlg.SysSectionName, Dlg.UserSectionName);
			clipartManager.SetCategoryIniName("category.ini");

			bool isLoaded = clipartManager.LoadCategory();
			if (!isLoaded)
				return false;

			// A list that already has items is kept as it is, and the call still reports success
			// after reloading the category data.
			if (currentCatList.ItemsCount != 0)
				return true;

			int catCount = clipartManager.GetCategoryIdCount(Dlg.UserSectionName);
			string catName = String.Empty;

			//최근등록
			List<String> tempList = new List<String>();
			// User categories are sorted with the default string comparison and placed before any
			// system category.
			if (catCount > 0)
			{
				for (int i = 0; i < catCount; ++i)
				{
					catName = clipartManager.GetCategoryIdStr(Dlg.UserSectionName, i);
					if (!String.IsNullOrEmpty(catName))
						tempList.Add(catName);
				}

				tempList.Sort();

				foreach (var x in tempList)
				{
					currentCatList.AddItem(new Data(x, null, null));
				}
			}


			//기본제공
			int sysCatCount = clipartManager.GetCategoryIdCount(Dlg.SysSectionName);
			// A count of -1 returns false, and the user categories already added stay in the list.
			if (sysCatCount == -1)
				return false;

			String sectionValue = String.Empty;
			String sectionPath = String.Empty;
			for (int i = 0; i < sysCatCount; ++i)
			{
				sectionValue = clipartManager.GetCategoryValueStr(Dlg.SysSectionName, i);
				// A system category whose folder does not exist is skipped. The list can therefore
				// hold fewer system entries than the manager.
				sectionPath = PathUtil.PathToAbsolute(sectionValue);
				
				DirectoryInfo dInfo = new DirectoryInfo(sectionPath);
				if (dInfo == null || !dInfo.Exists)
					continue;

				catName = clipartManager.GetCategoryIdStr(Dlg.SysSectionName, i);
				if (!String.IsNullOrEmpty(catName))
				{
					currentCatList.AddItem(new Data(catName, null, null));					
				}
			}

			currentCatList.SelectedIndex = 0;
			return true;
		}

		/// <summary>
		/// Load Image List
		/// </summary>
		public bool LoadImageList(InsertClipartDlg.TabType type)
		{
			if (currentImgList == null || currentCatList == null)
				return false;

			// The image list is cleared before any check, so every failed load leaves it empty.
			currentImgList.RemoveAll();
			if (currentCatList.SelectedIndex == -1 || this.Dlg == null || this.Dlg.SysSectionName == null || this.Dlg.UserSectionName == null)
				return false;

			string catName = currentCatList.SelectedItem.ToString();
			if (String.IsNullOrEmpty(catName))
				return false;

			// The DrawArt tab passes 0 to LoadItem, and every other tab passes 1.
			int includeSubFolder = (type == InsertClipartDlg.TabType.DrawArt) ? 0 : 1;
			if (!clipartManager.LoadItem(catName, includeSubFolder))
				return false;

			
			// Negative counts are clamped to 0. For example, with 2 user and 3 system items, i =
			// 0–1 reads user entries 0–1 and i = 2–4 reads system entries 0–2.
			int uCount = Math.Max(clipartManager.GetItemIdCount(Dlg.UserSectionName), 0);
			int sCount = Math.Max(clipartManager.GetItemIdCount(Dlg.SysSectionName), 0);
			int totalCount = uCount + sCount;
			string imgPath = "";
			string keyword = "";
			string value = "";

			for (int i = 0; i < totalCount; ++i)
			{
				if (i < uCount)
				{
					keyword = clipartManager.GetItemIdStr(Dlg.UserSectionName, i);
					value = clipartManager.GetItemValueStr(Dlg.UserSectionName, i);
				}
				else
				{
					keyword = clipartManager.GetItemIdStr(Dlg.SysSectionName, i - uCount);
					value = clipartManager.GetItemValueStr(Dlg.SysSectionName, i - uCount);				
				}

				// An empty keyword or value ends the load with false and keeps the items added so
				// far. A missing file, by contrast, only skips its entry.
				if (String.IsNullOrEmpty(keyword) || String.IsNullOrEmpty(value))
					return false;

				imgPath = PathUtil.PathToAbsolute(value);

				try
				{
					// Missing files and images that fail to load are both skipped. List positions
					// can therefore differ from the manager's item indices.
					if (!System.IO.File.Exists(imgPath))
						throw new FileNotFoundException();

					Hnc.Controls.Image image = GetImage(imgPath);
					if (image == null)
						continue;
					currentImgList.AddItem(new Data(keyword, image, (object)imgPath));
				}
				catch (FileNotFoundException)
				{
				}
			}

			currentImgList.SelectedIndex = 0;
			return true;
		}

		/// <summary>
		/// Load Download Contents List
		/// </summary>
		public bool LoadDownloadContentsList()
		{
			// Both download lists are reloaded, and the method reports true whatever the result.
			LoadDownloadDrawArtImgList();
			LoadDownloadSharedImgList();

			return true;
		}

		public bool InitKeySearch()
		{
			if (!isSearchInit)
			{
				isSearchInit = ClipartUtilProxy.InitKeySearch(0);
			}

			return isSearchInit;
		}

		public void InsertClipart()
		{
			if (Dlg == null || Dlg.Set == null)
				return;

			HncParameterSet hpset = ParameterSetConverter.ToEngineSet(Dlg.Set);
			if (hpset == null)
				return;

			// Creates the engine action by its numeric id and runs it with the converted set. Both
			// objects are then disposed.
			HncAction act = HwpActionManager.GetInstance().CreateAction(35795);
			if (act == null)
				return;

			act.Execute(hpset);

			hpset.Dispose();
			hpset = null;
			act.Dispose();
			act = null;
		}

		/// <summary>
		/// IInsertClipartSite's IMethods
		/// </summary>
		public void SetLists(InsertClipartDlg.TabType type)
		{
			// The Clipart tab uses the shared widgets, the download tabs change nothing, and every
			// other tab uses the standard widgets. The fields are replaced only when the dialog's
			// lists are non-null; otherwise they keep their earlier values.
			if (this.Dlg == null)
				return;

			switch (type)
			{
				case InsertClipartDlg.TabType.Clipart:
				{
					if (Dlg.SharedCategoryList != null && Dlg.SharedCategoryList != null)
					{
						currentCatList = Dlg.SharedCategoryList as Hnc.Controls.Widgets.List;
						currentImgList = Dlg.SharedImageList as Hnc.Controls.Widgets.List;
					}
				}
				break;

				case InsertClipartDlg.TabType.DrawArtContentDown:
				case InsertClipartDlg.TabType.ClipartContentDown:
					break;

				case InsertClipartDlg.TabType.DrawArt:
				case InsertClipartDlg.TabType.Cartoon:
				case InsertClipartDlg.TabType.Search:
				default:
				{
					if (Dlg.StandardCategoryList != null && Dlg.StandardImageList != null)
					{
						currentCatList = Dlg.StandardCategoryList as Hnc.Controls.Widgets.List;
						currentImgList = Dlg.StandardImageList as Hnc.Controls.Widgets.List;
					}
				}
				break;
			}
		}

		public Hnc.Controls.Image GetImage(String path)
		{
			FileInfo fInfo = new FileInfo(path);
			if (fInfo == null || !fInfo.Exists)
				return null;

			Hnc.Controls.Image hncImage = null;

			// A .drt file is rendered to a bitmap handle against the active frame window, and any
			// other file is loaded by path. The extension test is case-sensitive, so ".DRT" takes
			// the by-path branch.
			if (fInfo.Extension == ".drt")
			{
				IntPtr hbitmap = new IntPtr();
				hbitmap = HwpDrawTemplateMgr.GetHBitmap(HwpEngineSiteCli.GetInstance().GetActiveFrameWindowHandle(), path);
				// A zero handle yields null, which callers treat as an entry to skip.
				if (hbitmap == IntPtr.Zero)
					return null;

				hncImage = Hnc.Controls.Image.CreateFromHBitmap(Engine, hbitmap);
			}
			else
			{
				hncImage = new Hnc.Controls.Image(Engine, path);
			}

			return hncImage;
		}

		/// <summary>
		/// Returns folder paths that still carry the ${UserSharedData} or ${SharedData} prefixes.
		/// Only the DrawArt and Clipart tabs get a path; every other tab gets null.
		/// </summary>
		public string GetAppDirectory(InsertClipartDlg.TabType type, bool isUserData = false)
		{
			String dirPath = String.Empty;
			
			switch (type)
			{
				case InsertClipartDlg.TabType.DrawArt:
					{
						dirPath = isUserData ? @"${UserSharedData}\HwpTemplate\Draw\" : @"${SharedData}\HwpTemplate\Draw\";											
					}
					break;

				case InsertClipartDlg.TabType.Clipart:
					{
						dirPath = isUserData ? @"${UserSharedData}\Clipart\" : @"${SharedData}\Clipart\";		
					}
					break;
					
				default:
                    return null;
			}

			return dirPath;
		}

		/// <summary>
		/// An exact, case-sensitive name match shows a message and adds nothing. Otherwise the name
		/// is inserted in order within the leading user block of the list, and the manager's ini is
		/// updated and saved.
		/// </summary>
		public void AddCategory(String sectionName, String categoryName, String fullPath)
		{
			if (String.IsNullOrEmpty(sectionName) || String.IsNullOrEmpty(categoryName)
				|| String.IsNullOrEmpty(fullPath) || currentCatList == null)
				return;

			String itemStr = String.Empty;
			for (int i = 0; i < currentCatList.ItemsCount; ++i)
			{
				itemStr = currentCatList.GetItemAt(i).ToString();
				if (itemStr.Equals(categoryName))
				{
					Engine.Framework.InfoMessageUsingKey("IDS_WARRING_FILETEMPLATE_REGISTER", "IDS_AddCategory");
					return;
				}
			}

			int pos = 0;//추가할 카테고리 이름의 정렬 위치
			int userCategoryCount = clipartManager.GetCategoryIdCount(sectionName);

			// Only the first userCategoryCount entries are scanned, and the loop stops at the
			// first that sorts after the new name. For example, with [Animals, Plants] and "Cars",
			// it stops at 1. If none sorts after, the name goes at the end of the user block,
			// ahead of the system entries.
			for (; pos < userCategoryCount; ++pos)
			{
				itemStr = currentCatList.GetItemAt(pos).ToString();
				if (itemStr.CompareTo(categoryName) > 0)
					break;
			}

			currentCatList.InsertItem(pos, new Data(categoryName, null, null));
			currentCatList.SelectedIndex = pos;

			// The section is created first if it is missing, so the id and value have somewhere to
			// go.
			if (clipartManager.GetCategorySecIndex(sectionName) == -1)
			{
				clipartManager.AddCategorySection(sectionName);
			}

			clipartManager.AddCategoryIdValueStr(sectionName, categoryName, fullPath);
			clipartManager.SaveCategory();
		}

		public void DeleteCategory()
		{
			if (this.Dlg == null || this.Dlg.StandardCategoryList == null || this.Dlg.SharedCategoryList == null
				|| String.IsNullOrEmpty(this.Dlg.UserSectionName) || String.IsNullOrEmpty(this.Dlg.SysSectionName)
				|| currentCatList == null)
				return;

			int index = currentCatList.SelectedIndex;
			String catName = currentCatList.SelectedItem.ToString();

			if (String.IsNullOrEmpty(catName) || index < 0)
				return;

			// Only a Yes answer continues. The button and icon flags are combined into one int.
			if (Engine.Framework.ShowMessageBoxUsingKey("IDS_WARNING_CATEGORY_DELETE", "IDS_DeleteCategory", (int)System.Windows.Forms.MessageBoxButtons.YesNo | (int)System.Windows.Forms.MessageBoxIcon.Warning) != (int)System.Windows.Forms.DialogResult.Yes)
				return;

			// An index below the user count means a user category, because user entries come first
			// in the list.
			if (index < clipartManager.GetCategoryIdCount(Dlg.UserSectionName))
			{
				clipartManager.RemoveCategoryId(Dlg.UserSectionName, catName);
			}
			else
			{
				clipartManager.RemoveCategoryId(Dlg.SysSectionName, catName);
			}

			clipartManager.SaveCategory();

			currentCatList.RemoveItemAt(index);
			// The selection stays at the same index, or moves to the new last item. For example,
			// deleting index 2 of 3 selects 1, and emptying the list selects 0.
			currentCatList.SelectedIndex = (index == currentCatList.ItemsCount) ? Math.Max(0, index - 1) : index;
		}

		public void DeleteItem()
		{
			if (this.Dlg == null || currentImgList == null)
				return;

			int index = currentImgList.SelectedIndex;
			if (index < 0 || String.IsNullOrEmpty(this.Dlg.SysSectionName) || String.IsNullOrEmpty(this.Dlg.UserSectionName))
				return;

			if (Engine.Framework.ShowMessageBoxUsingKey("IDS_DT_ITEM_DELETE_CONFIRM", "IDS_DeleteItem", (int)System.Windows.Forms.MessageBoxButtons.YesNo | (int)System.Windows.Forms.MessageBoxIcon.Warning) != (int)System.Windows.Forms.DialogResult.Yes)
				return;

			// The image list can skip missing files, so the user entry is found by the item's
			// caption rather than by its list index.
			int userIndex = clipartManager.GetItemIdIndex(Dlg.UserSectionName, currentImgList.SelectedItem.Caption);
			// For a user item, the file is made writable and deleted, then the id is removed. A
			// system item only loses its id, and its file stays. An empty path or a missing file
			// returns without removing or saving anything.
			if (userIndex != -1)
			{
				String path = clipartManager.GetItemValueStr(Dlg.UserSectionName, userIndex);
				if (String.IsNullOrEmpty(path))
					return;
				path = PathUtil.PathToAbsolute(path);

				FileInfo fInfo = new FileInfo(path);
				if (fInfo == null || !fInfo.Exists)
					return;

				System.IO.FileAttributes attr = System.IO.File.GetAttributes(path);
				// read-only 해제
				System.IO.File.SetAttributes(path, attr & ~System.IO.FileAttributes.ReadOnly);
				System.IO.File.Delete(path);
				clipartManager.RemoveItemId(Dlg.UserSectionName, currentImgList.SelectedItem.Caption);
			}
			else
			{
				clipartManager.RemoveItemId(Dlg.SysSectionName, currentImgList.SelectedItem.Caption);
			}

			clipartManager.SaveItem();

			currentImgList.RemoveItemAt(index);
			currentImgList.SelectedIndex = (index == currentImgList.ItemsCount) ? Math.Max(0, index - 1) : index;
		}

		/// <summary>
		/// Returns true when the name exists in either section. Returns false when the dialog or
		/// its section names are missing.
		/// </summary>
		public bool IsExistItemName(String itemName)
		{
			if (this.Dlg == null || String.IsNullOrEmpty(this.Dlg.UserSectionName) || String.IsNullOrEmpty(this.Dlg.SysSectionName))
					return false;

			bool isExist = true;

			if (clipartManager.GetItemIdIndex(Dlg.SysSectionName, itemName) == -1
				&& clipartManager.GetItemIdIndex(Dlg.UserSectionName, itemName) == -1)
			{
				isExist = false;
			}

			return isExist;
		}

		public void RenameItem(String newKeywords, String curKeywords)
		{
			if (this.Dlg == null || String.IsNullOrEmpty(newKeywords) || String.IsNullOrEmpty(curKeywords) 
				|| String.IsNullOrEmpty(this.Dlg.UserSectionName) || String.IsNullOrEmpty(this.Dlg.SysSectionName))
				return;

			//시스템에서 먼저 체크
			if (!clipartManager.SetItemIdStr(Dlg.SysSectionName, curKeywords, newKeywords))
			{
				clipartManager.SetItemIdStr(Dlg.UserSectionName, curKeywords, newKeywords);
			}

			clipartManager.SaveItem();
		}

		public String GetCategoryPath(String categoryName)
		{
			if (String.IsNullOrEmpty(categoryName) || this.Dlg == null || String.IsNullOrEmpty(this.Dlg.SysSectionName) 
				|| String.IsNullOrEmpty(this.Dlg.UserSectionName))
				return null;

			// The user section's path takes priority over the system one, and null is returned
			// when both are empty.
			String catPath = clipartManager.GetCategoryValueStr(Dlg.UserSectionName, categoryName);
			if (String.IsNullOrEmpty(catPath))
			{
				catPath = clipartManager.GetCategoryValueStr(Dlg.SysSectionName, categoryName);
			}

			if (String.IsNullOrEmpty(catPath))
				return null;

			return catPath;
		}

		public void ModifyCategory(String modifyCatName, String modifyPathName)
		{
			if (currentCatList == null || currentCatList.SelectedItem == null)
				return;

			String catName = currentCatList.SelectedItem.ToString();
			if (String.IsNullOrEmpty(catName) || this.Dlg == null
				|| String.IsNullOrEmpty(this.Dlg.SysSectionName) || String.IsNullOrEmpty(this.Dlg.UserSectionName)
				|| String.IsNullOrEmpty(modifyCatName) || String.IsNullOrEmpty(modifyPathName))
				return;

			// The entry leaves the list before catCount is read, but the count still includes it
			// because the manager entry is removed only afterwards.
			int index = currentCatList.SelectedIndex;
			currentCatList.RemoveItemAt(index);

			int catCount = clipartManager.GetCategoryIdCount(this.Dlg.UserSectionName);
			if (index < catCount)
			{
				clipartManager.RemoveCategoryId(Dlg.UserSectionName, catName);
			}
			else
			{
				clipartManager.RemoveCategoryId(Dlg.SysSectionName, catName);
			}

			int pos = 0;//수정할 카테고리 이름의 정렬 위치
			// When a user entry was removed, the user block now holds catCount - 1 items, so the
			// scan stops there. For example, with 3 user categories and index 1, it checks
			// positions 0–1, ignoring case.
			for (; pos < ((index < catCount) ? catCount - 1 : catCount); ++pos)
			{
				if (String.Compare(currentCatList.GetItemAt(pos).ToString(), modifyCatName, true) >= 0)
					break;
			}

			currentCatList.InsertItem(pos, new Data(modifyCatName, null, null));
			currentCatList.SelectedIndex = pos;

			if (clipartManager.GetCategorySecIndex(Dlg.UserSectionName) == -1)
			{
				clipartManager.AddCategorySection(Dlg.UserSectionName);
			}

			// The modified category is always written to the user section, even when it came from
			// the system section.
			clipartManager.AddCategoryIdValueStr(Dlg.UserSectionName, modifyCatName, modifyPathName);

			clipartManager.SaveCategory();
		}

		public void SetSelectMouseMode()
		{
			HwpEngineSiteCli.GetInstance().GetActiveView().EnterMouseHandlerMode(null);
		}

		#endregion
		#region Private Methods

		private void LoadDownloadDrawArtImgList()
		{
			if (this.Dlg == null || this.Dlg.DownloadDrawArtImageList == null)
				return;

			List list = this.Dlg.DownloadDrawArtImageList as List;
			if (list == null)
				return;
			
			// Draw-art and shared downloads share one loader and differ only in the target list,
			// the category type passed to the manager and the folder.
			LoadDownloadImgList(list, 5, this.Dlg.DownloadDrawArtDirectory);
		}

		private void LoadDownloadSharedImgList()
		{
			if (this.Dlg == null || this.Dlg.DownloadSharedImageList == null)
				return;

			List list = this.Dlg.DownloadSharedImageList as List;
			if (list == null)
				return;

			LoadDownloadImgList(list, 4, this.Dlg.DownloadClipartDirectory);
		}

		/// <summary>
		/// Clears the list, then points the shared manager at the download folder and section,
		/// replacing the state set by the other loads. Unlike LoadImageList, entries with empty
		/// keywords or paths are skipped rather than ending the load, and no selection is set.
		/// </summary>
		private void LoadDownloadImgList(List list, int categoryType, string downloadPath)
		{
			if (this.Dlg == null || list == null)
				return;

			list.RemoveAll();
			if (String.IsNullOrEmpty(downloadPath) || String.IsNullOrEmpty(this.Dlg.DownloadSectionName))
				return;

			clipartManager.SetDownloadPath(downloadPath);
			clipartManager.SetDownloadSectionName(this.Dlg.DownloadSectionName);
			clipartManager.SetDownloadCategoryType(categoryType);

			bool isLoaded = clipartManager.LoadDownloadContents();
			if (!isLoaded)
				return;

			int itemCount = clipartManager.GetItemIdCount(this.Dlg.DownloadSectionName);
			string keyword = String.Empty;
			string imgPath = String.Empty;
			for (int i = 0; i < itemCount; ++i)
			{
				keyword = clipartManager.GetItemIdStr(this.Dlg.DownloadSectionName, i);
				imgPath = clipartManager.GetItemValueStr(this.Dlg.DownloadSectionName, i);

				if (String.IsNullOrEmpty(keyword) || String.IsNullOrEmpty(imgPath))
					continue;

				imgPath = PathUtil.PathToAbsolute(imgPath);
				if (String.IsNullOrEmpty(imgPath) || !System.IO.File.Exists(imgPath))
					continue;

				Hnc.Controls.Image image = GetImage(imgPath);
				if (image == null)
					continue;
				list.AddItem(new Data(keyword, image, (object)imgPath));
			}
		}
		#endregion
	}	//class HwpInsertClipartSite
}	//namespace
