/*
 * Implements a template-picker dialog with three tabs (recent templates, package categories,
 * downloaded templates), each pairing a list with a preview widget. Initialization fills the lists
 * from a template manager and the downloaded-asset list, restores the last tab and wires list
 * events. Selection handlers resolve a file path for the active tab and call SetPreviewImage. A
 * preview comes from a sibling PNG, or from a cached thumbnail checked against an MD5 hash in
 * ThumbnailInfos.xml, or from a background helper process (at most two run at once) whose
 * completion updates the preview on the UI thread. On OK the chosen path goes to savePath and the
 * recent list is saved per culture.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Threading.Tasks;
using System.Diagnostics;
using Hnc.Office.Controls.Manager;
using Hnc.Office.Util;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Controls.Views;
using Hnc.Frame;
using Hnc.Frame.Loader;
using HwordAppModule;
using HncOfficeModule;

namespace Hword.Dlg
{
	/// <summary>
	/// Dialog whose result is the public savePath; the manager field holds template and recent-list
	/// data, is created in OnInitDialog and is disposed in Dispose.
	/// </summary>
	public class FileTemplateDlg : ParameterSetDlg
	{
		public enum SetId
		{
			Main,
		}
		
		private CHwordFileTemplateMgr    manager;
		
        /// <summary>
        /// Path of the template chosen in OnOK; when it is empty, OnOK returns without calling
        /// base.OnOK.
        /// </summary>
        public string savePath = string.Empty;

		/// <summary>
		/// Category list and the item list for the selected category; packageItem rows are rebuilt
		/// by OnPackageGroupSelected, and their row indexes are passed straight to the manager's
		/// item accessors.
		/// </summary>
		private List   packageGroup;
		private ListView packageItem;

		private ListView recentList;
		private ListView downloadList;
		/// <summary>
		/// Folder holding downloaded templates and their thumbnails; asset FileName and Thumbnail
		/// values are appended to it and resolved with PathUtil.PathToAbsolute.
		/// </summary>
		private string   downloadDir = @"${UserSharedData}\DownloadContents\HwordTemplate";
		/// <summary>
		/// False on the recent tab and true on the other two; OnClosed turns it into the tab index
		/// remembered for next time.
		/// </summary>
		private bool addRecent;
		
		/// <summary>
		/// Number of helper processes currently holding a slot; read and changed only under
		/// countLock, because background waiters and process Exited handlers touch it from other
		/// threads.
		/// </summary>
		private int processCount;
		private readonly object countLock = new object();
		
		private bool disposed;
		
		public FileTemplateDlg(Engine engine) :
			base(engine, "hword_file_template_dlg.xml")
		{
		}

		/// <summary>
		/// Disposes the manager only on explicit disposal; the disposed flag makes repeated calls
		/// no-ops.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.disposed)
				return;

			if (disposing && this.manager != null)
			{
				this.manager.Dispose();
				this.manager = null;
			}

			base.Dispose(disposing);
			this.disposed = true;
		}

		/// <summary>
		/// Builds the dialog in a fixed order: the manager first, because every list fill below
		/// calls it, then the recent, category, item and download lists, then the tab, whose
		/// selection handler needs those lists to exist.
		/// </summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			manager = new CHwordFileTemplateMgr();
			
			if(manager == null)
			{
				Close();
				return;
			}
						
 			//최근 파일
			recentList = this.Find("IDC_RecentList", true) as ListView;
			if (recentList != null)
			{
				string cul = Engine.PathManager.CultureName;
				if (String.IsNullOrEmpty(cul))
					return;
					
				// Recent entries are loaded per culture, so cul decides which stored list is
				// shown.
				manager.LoadRecentInfo(cul);
				
				int recentCount = manager.GetRecentCount(cul);
				if (recentCount > 0)
				{													
					for (int i = 0 ; i < recentCount ; i++)
					{
						string packageName = manager.GetRecentPackageName(i);
						string itemName = manager.GetRecentItemName(i);
						if (!String.IsNullOrEmpty(packageName) && !String.IsNullOrEmpty(itemName))
						{
							// A row is added only when both names are present; each row shows the
							// package name, then the item name.
							recentList.AddRow (new object[] {
								packageName, itemName
							});
						}
					}
				}
			
				recentList.Commanding += new EventHandler(OnRecentListListCommanding);
				recentList.ItemDbClicked += new System.Windows.RoutedEventHandler(OnRecentListItemDouleClick);
			}		

			
 			//서식 문서
			packageGroup = this.Find("IDC_PackageGroup", true) as List;
			if (packageGroup != null)
			{
				string cul = Engine.PathManager.CultureName;
				if (String.IsNullOrEmpty(cul))
					return;

				string assetImgPath = @"${SharedData}\HwordTemplate\Docx\${Culture}\" ;
				string assetImgPath2 = @"${UserSharedData}\HwordTemplate\Docx\${Culture}\" ;
				// Section names embed the culture; for cul "en-US" they become "[en-US-sys]" and
				// "[en-US-user]", the keys used by the category lookups below and in
				// OnPackageGroupSelected.
				string sysName = "[" + cul + "-sys]" ;
				string userName = "[" + cul + "-user]" ;

				manager.SetPath(assetImgPath, assetImgPath2); //이미지 경로 설정
				manager.SetSectionName(sysName, userName);
				manager.LoadCategory();

				//사용자 저장 폴더
				int group2Count = manager.GetCategoryIdCount(userName);
				if (group2Count > 0)
				{
					for (int i = 0 ; i < group2Count ; i++)
					{
						string caption = manager.GetCategoryIdStr(userName, i);
						packageGroup.AddItem(new Data(caption, null, null));
					}
				}

				// 패키지
				int groupCount = manager.GetCategoryIdCount(sysName);

				if (groupCount > 0)
				{
					for (int i = 0 ; i < groupCount ; i++)
					{
						string caption = manager.GetCategoryIdStr(sysName, i);
						packageGroup.AddItem(new Data(caption, null, null));
					}
				}

				packageGroup.Commanding += new EventHandler(OnPackageGroupListCommanging);
			}
			
			packageItem = this.Find("IDC_PakageItem", true) as ListView;
			if (packageItem != null)
			{
				packageItem.Commanding += new EventHandler(OnPackageItemListCommanging);
				packageItem.ItemDbClicked += new System.Windows.RoutedEventHandler(OnPackageItemListItemDouleClick);
			}
			
			downloadList = this.Find("IDC_DownloadList", true) as ListView;
			if (downloadList != null)
			{
				// The asset list is reversed before rows are filled; OnOK and
				// OnDownloadItemSelected fetch it and reverse it again, so that row i refers to
				// the same entry in all three places.
				List<AssetFileInfo> List = DramezaAssetInfoManager.GetAssetFileInfo("HWORD_FORM");
				if (List != null)
				{
					List.Reverse();
					for (int i = 0; i < List.Count; i++)
					{
						string title = List[i].Title;
						if (String.IsNullOrEmpty(title))
						{
							// An empty asset title falls back to the title the manager reads from
							// the downloaded file.
							string iniPath = downloadDir + "\\" + List[i].FileName;
							iniPath = PathUtil.PathToAbsolute(iniPath);
							title = manager.GetItemTitle(iniPath);
						}
						downloadList.AddRow (new object[] { title });
					}
					
				}
				downloadList.Commanding += new EventHandler(OnDownloadListListCommanging);
				downloadList.ItemDbClicked += new System.Windows.RoutedEventHandler(OnDownloadListItemDouleClick);
			}
			
			Tab tab = this.Find("IDC_TemplateTab", true) as Tab;
			if (tab != null)
			{
				OfficeRecentManager offData = Engine.RecentManager as OfficeRecentManager;
				if (offData != null)
				{
					// Restores the tab stored by OnClosed, then calls the handler directly so the
					// chosen tab's preview is filled before any user input.
					tab.SelectedIndex = offData.GetFileTemplateTabIndex();
				}
				
				tab.Commanding += new EventHandler(OnTabSelChanging);
				OnTabSelChanging(tab, null);
			}
			
			DialogButton button = this.Find("IDC_INSTALL_ADDIN", true) as DialogButton;
			if (button != null)
			{
				// The add-in button is hidden when both the TFOffice and LightSize options are
				// set, or when the add-in is already present; only otherwise does it get a click
				// handler.
				if (Engine.Framework.IsOption("TFOffice") && Engine.Framework.IsOption("LightSize"))
				{
					button.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
				}
				else if(InternalAddin.HncExistInternalAddin(@"${SharedData}\HwordTemplate\Docx\"))
				{
					button.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
				}
				else
				{
					button.Commanding += new System.EventHandler(AddinDownloadButton_Commanding);
				}
			}
			
			// The download tab is hidden whenever the TFOffice option is set.
			TabItem downloadTabItem = this.Find("IDC_DownloadTemplate", true) as TabItem;
			if (downloadTabItem != null &&
				Engine.Framework.IsOption("TFOffice"))
			{
				downloadTabItem.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
			}
		}
		
		private void AddinDownloadButton_Commanding(object sender, EventArgs e)
		{
			InternalAddin.HncDownloadInternalAddin("IDS_TemplateDlg");
		}		

		/// <summary>
		/// Resolves path, package name and display name from the active tab: a recent row maps to
		/// the manager's recent entries, a package row to the currently loaded items, and a
		/// download row to the reversed asset list.
		/// </summary>
		protected override void OnOK()
		{
			Tab tab = this.Find("IDC_TemplateTab", true) as Tab;
			if (tab != null)
			{
				string path = string.Empty;
				string dir = string.Empty;
				string name = string.Empty;
				if (tab.SelectedIndex == 0) // 최근 서식 파일
				{
					if (recentList != null && recentList.SelectedIndex != -1)
					{
						int index = recentList.SelectedIndex;
						path = manager.GetRecentItemPath(index);
						dir = manager.GetRecentPackageName(index);
						name = manager.GetRecentItemName(index);
					}
				}
				else if (tab.SelectedIndex == 1)// 패키지 서식 파일
				{
					if (packageItem != null && packageGroup.SelectedItem != null)
					{
						int index = packageItem.SelectedIndex;
						path = manager.GetItemPath(index);
						dir = packageGroup.SelectedItem.Caption;
						name = manager.GetItemTitle(path);
					}
				}
				else if (tab.SelectedIndex == 2)// 다운로드 서식 파일
				{
					if (downloadList != null && downloadList.SelectedIndex != -1)
					{
						int index = downloadList.SelectedIndex;
						List<AssetFileInfo> List = DramezaAssetInfoManager.GetAssetFileInfo("HWORD_FORM");
						if (List != null)
						{
							List.Reverse();
							path = downloadDir + "\\" + List[index].FileName;
							path = PathUtil.PathToAbsolute(path);
							dir = "download";
							
							string title = List[index].Title;
							if (String.IsNullOrEmpty (title))
							{
								title = manager.GetItemTitle(path);
							}
							
							name = title;
						}
					}
				}
				
				// savePath is the dialog's result; if it is still empty below, the recent info is
				// not saved and base.OnOK is skipped.
				savePath = path;				
				manager.AddRecentList (path, dir, name);
			}
			
			if(string.IsNullOrEmpty(savePath))
				return;

			string cul = Engine.PathManager.CultureName;
			if (String.IsNullOrEmpty(cul))
				return;
								
			// Recent info is written under the current culture, matching LoadRecentInfo in
			// OnInitDialog.
			manager.SaveRecentInfo(cul);
						
			base.OnOK();
		}
		
		protected override void OnClosed()
		{
			OfficeRecentManager offData = Engine.RecentManager as OfficeRecentManager;
			if (offData != null)
			{
				// Stores 0 when the recent tab was last active and 1 otherwise, based on
				// addRecent.
				offData.AddFileTemplateTabIndex (addRecent == true ? 1 : 0);
			}
			
			base.OnClosed();
		}
		
		/// <summary>
		/// Sets addRecent and refreshes the preview of the newly selected tab; on the package tab
		/// it also resets the group selection to the first category, which reloads the item list.
		/// </summary>
		private void OnTabSelChanging(object sender, EventArgs e)
		{
			Tab tab = sender as Tab;
			if (tab == null)
				return;
			
			if (tab.SelectedIndex == 0)
			{
				addRecent = false;
				OnRecentListSelected ();
			}
			else if (tab.SelectedIndex == 1)
			{
				addRecent = true;
				packageGroup.SelectedIndex = 0;
				OnPackageGroupSelected ();
			}
			else if (tab.SelectedIndex == 2)
			{
				addRecent = true;
				OnDownloadItemSelected ();
			}
		}

		private void OnRecentListListCommanding(object sender, EventArgs e)
		{
			OnRecentListSelected ();
		}
		
		private void OnRecentListItemDouleClick(object sender, System.Windows.RoutedEventArgs e)
		{
			OnOK();
		}
		
		private void OnPackageGroupListCommanging(object sender, EventArgs e)
		{
			OnPackageGroupSelected ();
		}
		
		private void OnPackageItemListCommanging(object sender, EventArgs e)
		{
			OnPackageItemSelected ();
		}
		
		private void OnPackageItemListItemDouleClick(object sender, System.Windows.RoutedEventArgs e)
		{
			OnOK();
		}
		
		private void OnDownloadListListCommanging(object sender, EventArgs e)
		{
			OnDownloadItemSelected ();
		}
		
		private void OnDownloadListItemDouleClick(object sender, System.Windows.RoutedEventArgs e)
		{
			OnOK();
		}

		/// <summary>
		/// Shows a preview for the selected recent entry only if its file still exists.
		/// </summary>
		private void OnRecentListSelected()
		{
			if (recentList == null)
				return;
				
			int index = recentList.SelectedIndex;
			if (index < 0)
				return;

			FileTemplateDlgPreview previewLabel = this.Find("IDC_RecentPreview", true) as FileTemplateDlgPreview;
			if (previewLabel != null)
			{
				string path = manager.GetRecentItemPath(index);
				
				if (File.Exists(path))
					SetPreviewImage (path, TabType.RecentTab);
			}
		}
		
		/// <summary>
		/// Rebuilds packageItem for the selected category: the caption is matched against the user
		/// and system sections, each match loads that category's items into the manager, and each
		/// item's title becomes a row.
		/// </summary>
		private void OnPackageGroupSelected()
		{
			if (packageGroup == null || packageItem == null)
				return;
				
			if (packageGroup.ItemsCount <= 0)
				return;
				
			if (packageGroup.SelectedIndex < 0)
			{
				packageGroup.SelectedIndex = 0;
			}		

			string caption = packageGroup.SelectedItem.Caption;			
			packageItem.Clear ();
			
			string cul = Engine.PathManager.CultureName;
			if (String.IsNullOrEmpty(cul))
				return;				
				
			string sysName = "[" + cul + "-sys]";
			string userName = "[" + cul + "-user]" ;
							
			int group2Count = manager.GetCategoryIdCount(userName);
			if (group2Count > 0)
			{
				for (int i = 0 ; i < group2Count ; i++)
				{
					string caption2 = manager.GetCategoryIdStr(userName, i);
					// CompareTo returning 0 means the caption matches this section entry exactly.
					if (caption.CompareTo(caption2) == 0)
					{
						string cat2 = manager.GetCategoryValueStr(userName, i);
						// After LoadItem succeeds, GetItemCount and GetItemPath read the loaded
						// category's items, which OnOK and OnPackageItemSelected also index by
						// row.
						if (manager.LoadItem(cat2))
						{
							for (int j = 0 ; j < manager.GetItemCount() ; j++)
							{
								string itempath = manager.GetItemPath(j);
								string title = manager.GetItemTitle(itempath);
								
								packageItem.AddRow (new object[] { title });
							}
						}
					}
				}
			}			

			int groupCount = manager.GetCategoryIdCount(sysName);
			if (groupCount > 0)
			{
				for (int i = 0 ; i < groupCount ; i++)
				{
					string caption2 = manager.GetCategoryIdStr(sysName, i);
					if (caption.CompareTo(caption2) == 0)
					{
						string cat2 = manager.GetCategoryValueStr(sysName, i);
						if (manager.LoadItem (cat2))
						{
							for (int j = 0 ; j < manager.GetItemCount() ; j++)
							{
								string itempath = manager.GetItemPath(j);
								string title = manager.GetItemTitle(itempath);
								
								packageItem.AddRow (new object[] { title });
							}
						}
					}
				}
			}
			// Selecting and previewing the first row keeps the preview in step with the new
			// category.
			packageItem.SelectedIndex = 0;  	
			OnPackageItemSelected ();
		}
		
		private void OnPackageItemSelected()
		{
			if (packageItem != null)
			{
				int index = packageItem.SelectedIndex;
				FileTemplateDlgPreview previewLabel = this.Find("IDC_DocPreview", true) as FileTemplateDlgPreview;
				if (previewLabel != null)
				{
					// A negative selection is forced to row 0 before the manager lookup.
					if (index < 0)
					{
						packageItem.SelectedIndex = 0;
						index = 0;
					}
					
					string path = manager.GetItemPath(index);
					
					if(File.Exists(path))
						SetPreviewImage (path, TabType.PackageTab);
				}
			}
		}
		
		private void OnDownloadItemSelected()
		{
			if (downloadList == null)
				return;
				
			if (downloadList.SelectedIndex < 0)
				return;

			FileTemplateDlgPreview previewLabel = this.Find("IDC_DownloadPreview", true) as FileTemplateDlgPreview;
			if (previewLabel != null)
			{
				List<AssetFileInfo> List = DramezaAssetInfoManager.GetAssetFileInfo("HWORD_FORM");
				if (List != null)
				{
					List.Reverse();
					// The preview source is the asset's Thumbnail file, not the template itself.
					string iniPath = downloadDir + "\\" + List[downloadList.SelectedIndex].Thumbnail;
					iniPath = PathUtil.PathToAbsolute(iniPath);
					
					if(File.Exists(iniPath))
						SetPreviewImage (iniPath, TabType.DownloadTab);
				}
			}
		}

		public enum TabType
		{
			RecentTab,
			PackageTab,
			DownloadTab
		}

		/// <summary>
		/// Picks the preview widget for the tab, then tries up to three image sources in order.
		/// </summary>
		private void SetPreviewImage(string filePath, TabType tabType)
		{
			FileTemplateDlgPreview previewLabel;
			if (tabType == TabType.RecentTab)
				previewLabel = this.Find("IDC_RecentPreview", true) as FileTemplateDlgPreview;
			else if (tabType == TabType.PackageTab)
				previewLabel = this.Find("IDC_DocPreview", true) as FileTemplateDlgPreview;
			else
				previewLabel = this.Find("IDC_DownloadPreview", true) as FileTemplateDlgPreview;
					
				string path;
				// The first choice is a PNG beside the source with the same base name; for
				// example, a.docx gives a.png.
				path = Path.ChangeExtension (filePath, "png");
				
				if (File.Exists (path))
				{
					if (previewLabel != null)
					{
						previewLabel.Image = ImageManager.GetFullPathImage(path);
						previewLabel.InvalidateVisual();
					}
				}
				else
				{
					// The second choice is a cached thumbnail under the user Thumbnail folder that
					// mirrors the source path with colons removed: C:\Docs\a.docx maps to
					// C\Docs\a.docx.png inside that folder.
					string maskedFileName = filePath.Replace(":", "");
					path = PathUtil.PathToAbsolute(@"${UserData}\User\Hword\Thumbnail\") + maskedFileName + ".png";
					// A cached image is used only when IsValid confirms it; otherwise a new one is
					// generated at the same path with a 186 by 186 request.
					if (IsValid(filePath, path))
					{
						if (previewLabel != null)
						{
							previewLabel.Image = ImageManager.GetFullPathImage(path);
							previewLabel.InvalidateVisual();
						}
					}
					else
					{
						getThumbnailImage(filePath, path, 186, 186, tabType);
					}
				}
			
		}

		/// <summary>
		/// Registers a pending entry in ThumbnailInfos.xml beside the image, starts the helper
		/// process and, on completion, shows the image and records the outcome. If
		/// openThumbnailInfos reports an earlier failed attempt for this file name, nothing is
		/// started.
		/// </summary>
		private void getThumbnailImage(string filePath, string imagePath, int width, int height, TabType tabType)
		{
			FileInfo imageFileInfo = new FileInfo(imagePath);
			FileInfo filePathInfo = new FileInfo(filePath);
			
			//폴더생성
			Directory.CreateDirectory(imageFileInfo.DirectoryName);

			//썸네일 정보
			string ThumbnailInfosPath = imageFileInfo.DirectoryName + @"\ThumbnailInfos.xml";

			//캐쉬파일에 ThumbnailInfos.xml을 생성하고, 정보를 담는다.
			if (!openThumbnailInfos(ThumbnailInfosPath , filePathInfo))
				return;

			//image를 저장하는 비동기 작업
			Task<bool> t = asyncProcess(filePath, imagePath, width - 1, height - 1);
		
			//tyoe에 따라 PreviewLabel Find
			FileTemplateDlgPreview previewLabel;
					
			if (tabType == TabType.RecentTab)
				previewLabel = this.Find("IDC_RecentPreview", true) as FileTemplateDlgPreview;
			else if (tabType == TabType.PackageTab)
				previewLabel = this.Find("IDC_DocPreview", true) as FileTemplateDlgPreview;
			else
				previewLabel = this.Find("IDC_DownloadPreview", true) as FileTemplateDlgPreview;
			
			if (previewLabel != null)
			{
				// The continuation runs on the synchronization context captured here, so the
				// widget can be updated. It runs whether the task ended true or false, and
				// SaveThumbnailInfos then marks create as true only if a non-empty image file
				// exists.
				t.ContinueWith((dummy) =>
				{
					previewLabel.Image = ImageManager.GetFullPathImage (imagePath);
					previewLabel.InvalidateVisual();	
					
					//Task가 끝났을 경우 ThumbnailInfos.xml을 수정한다. 썸네일이 생성됐다고!
					SaveThumbnailInfos(ThumbnailInfosPath, filePathInfo, imagePath);

				}, TaskScheduler.FromCurrentSynchronizationContext());
			}
		}
		
		/// <summary>
		/// Starts the thumbnail executable from the program folder with quoted source and target
		/// paths plus the size, and returns a task that completes when the process exits.
		/// </summary>
		private Task<bool> asyncProcess(string filePath, string imagePath, int width, int height)
		{
			string thumb_exe = PathManager.ExeDir + @"HwordThumbnail.exe";
			Process proc = new Process ();
			proc.StartInfo.FileName = thumb_exe;
			proc.StartInfo.Arguments = "\"" + filePath + "\" \"" + imagePath + "\" " + width.ToString() + " " + height.ToString();
			proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			proc.EnableRaisingEvents = true;
			var tcs = new TaskCompletionSource<bool>();
			// The first Exited handler completes the task with true and disposes the process; the
			// second releases the slot in processCount.
			proc.Exited += (sender, args) => { 
				tcs.SetResult(true);
	    		proc.Dispose();
			};
			proc.Exited += processExit;
			// A pool task polls for a free slot every 100 ms, so at most two helper processes from
			// this dialog run at once.
			Task.Factory.StartNew(() =>
			{
				while (true) 
           		{
             		lock (countLock)
           			{
						if (processCount < 2)
						{
							processCount++;
							break;
						};
           			}
           			System.Threading.Thread.Sleep(100);
           		}
           		try
           		{
           			proc.Start();
           		}
           		catch (Exception)
           		{
           			// If Start throws, no Exited event follows, so the slot is released here and
           			// the task completes with false.
           			processExit(proc, EventArgs.Empty);
           			proc.Dispose();
           			tcs.TrySetResult(false);
           		}
			});
			return tcs.Task;
		}

		private void processExit(object sender, EventArgs e)
		{
			lock (countLock)
			{
				processCount--;
			}
		}

		/// <summary>
		/// Returns true only when the cached image and ThumbnailInfos.xml exist, an entry has the
		/// source's file name with create equal to "true" in any letter case, and its stored hash
		/// equals the current MD5 of the source. Entries are keyed by file name alone within the
		/// image's folder.
		/// </summary>
		public bool IsValid(string filePath, string imagePath)
		{

			//썸네일이 생성되었는지 확인하고, 원본 파일의 변화가 없는지 체크
			//썸네일이 생성되어 있지 않거나 원본 파일의 변화가 있으면, false 리턴

			//imagePath 파일이 없다면, false 리턴
			if (File.Exists(imagePath))
			{
				FileInfo imageFileInfo = new FileInfo(imagePath);
				//ThumbnailInfos.xml의 경로
				string ThumbnailInfosPath = imageFileInfo.DirectoryName + @"\ThumbnailInfos.xml";
				
				if (File.Exists(ThumbnailInfosPath))
				{
					XmlDocument doc = new XmlDocument();
					doc.XmlResolver = null;
					doc.Load(ThumbnailInfosPath);
					
					XmlNode rootNode = doc.DocumentElement;
					XmlNodeList infoList = rootNode.SelectNodes("/ThumbnailInfos/ThumbnailInfo");
						
					foreach(XmlNode info in infoList)
					{
						string docName = string.Empty;
						string isCreate = string.Empty;
						string hash = string.Empty;
						
						if (info.Attributes["name"] != null)
							docName = info.Attributes["name"].Value;
						
						if (info.Attributes["create"] != null)
							isCreate = info.Attributes["create"].Value;
						
						if (info.Attributes["hash"] != null)
							hash = info.Attributes["hash"].Value;
						
						FileInfo file = new FileInfo(filePath);
						
						if (file.Name  == docName && isCreate.ToLower() == "true")
						{
							//해쉬값 비교
							string docHash = GetMD5HashOfFile(filePath);
							if(docHash == hash)
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Hashes the file with MD5 through a 64 KB buffer and returns the 16 digest bytes as 32
		/// uppercase hex characters.
		/// </summary>
		private string GetMD5HashOfFile(string filepath)
		{
			StringBuilder builder = new StringBuilder();

			using (BufferedStream bs = new BufferedStream(File.OpenRead(filepath), 65536))
			{
				var sha = new MD5CryptoServiceProvider();
				byte[] checkSum = sha.ComputeHash(bs);

				for(int i=0;i<checkSum.Length;i++)
				{
					builder.Append(checkSum[i].ToString("X2"));
				}
			}

			return builder.ToString();
		}  

		/// <summary>
		/// Marks a thumbnail as pending. A matching entry whose create is "false" makes it return
		/// false, so no new attempt starts; any other matching entry is removed. A new entry with
		/// create "none" is then appended and saved, and the file is created with a ThumbnailInfos
		/// root if it is missing.
		/// </summary>
		private bool openThumbnailInfos(string docPath, FileInfo fileInfo)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			XmlElement rootElement;
			
			if(File.Exists(docPath))
			{
				doc.Load(docPath);
				
				rootElement = doc.DocumentElement;
				XmlNodeList infoList = rootElement.SelectNodes("/ThumbnailInfos/ThumbnailInfo");
				
				foreach(XmlNode info in infoList)
				{
					string docName = string.Empty;
					
					if (info.Attributes["name"] != null)
						docName = info.Attributes["name"].Value;
					
					if (docName == fileInfo.Name)
					{
						//이미 추가됐을 경우
						string isCreate = string.Empty;
						
						if (info.Attributes["create"] != null)
						{
							isCreate = info.Attributes["create"].Value;
							if( isCreate == "false")
							{
								//아직 생성되지 않음.
								return false;
							}
						}
						
						rootElement.RemoveChild (info);
					}
				}
			}
			else
			{
				//파일이 없는 경우
				// xml 형식의 선언
				XmlProcessingInstruction xpi = doc.CreateProcessingInstruction("xml", "version=\"1.0\" encoding=\"utf-8\"");
				doc.AppendChild (xpi);
				
				// XMl 문서의 root 엘리먼트
				rootElement = doc.CreateElement("ThumbnailInfos");
				doc.AppendChild(rootElement);
			}
			
			XmlElement newElement = doc.CreateElement("ThumbnailInfo");
			
			// Attribute 추가
			newElement.SetAttribute ("name", fileInfo.Name);
			
			// Element에 Attribute 추가
			newElement.SetAttribute ("create", "none");
			
			// Root Element에 Element 추가
			rootElement.AppendChild (newElement);
		
			doc.Save(docPath);
			
			return true;
		}
		
		/// <summary>
		/// Replaces the file's entry with one whose create is "true" only when the image exists and
		/// is non-empty, "false" otherwise, and adds the source's MD5 hash for IsValid to compare
		/// later. Does nothing if the XML file is missing.
		/// </summary>
		private void SaveThumbnailInfos(string docPath, FileInfo fileInfo, string imagePath)
		{
			// XmlDocument 객체 생성
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			
			// 읽어올 XML 파일로드
			if(File.Exists(docPath))
			{
				doc.Load(docPath);
				
				// 읽어온 XML 파일의 rootNode 가져오기
				XmlElement rootElement = doc.DocumentElement;
				XmlNodeList infoList = rootElement.SelectNodes("/ThumbnailInfos/ThumbnailInfo");
				
				foreach(XmlNode info in infoList)
				{
					string docName = string.Empty;
					
					if (info.Attributes["name"] != null)
						docName = info.Attributes["name"].Value;
					
					if (docName == fileInfo.Name)
					{
						//같은 문서가 있을 경우 리스트에서 삭제한다.
						rootElement.RemoveChild (info);
					}
				}
				
				//새로운 Element 생성
				XmlElement newElement = doc.CreateElement("ThumbnailInfo");
				
				// Attribute 추가
				newElement.SetAttribute ("name", fileInfo.Name);
				
				// Element에 Attribute 추가
				FileInfo imageFileInfo = new FileInfo(imagePath);
				if (imageFileInfo != null && imageFileInfo.Exists && imageFileInfo.Length > 0)
					newElement.SetAttribute ("create", "true");
				else
					newElement.SetAttribute ("create", "false");
				
				//해쉬값 추가
				string hash = GetMD5HashOfFile(fileInfo.FullName);
				newElement.SetAttribute ("hash", hash);
				
				// Root Element에 Element 추가
				rootElement.AppendChild (newElement);
		
				doc.Save(docPath);
			}
		}		
	}
	
	public class FileTemplateDlgPreviewLoader : ViewLoader
	{
		public FileTemplateDlgPreviewLoader(FrameEngine frameEngine)
			: base(frameEngine)
		{
		}

		/// <summary>
		/// Returns null for any node not named FileTemplateDlgPreview; otherwise it builds the
		/// widget on the control engine and applies the node's attributes.
		/// </summary>
		public override Hnc.Controls.Views.View Load(XmlNode node, ContainerType containerType = ContainerType.None, params object[] args)
		{
			if (node == null || "FileTemplateDlgPreview" != node.Name)
			{
				return null;
			}

			FileTemplateDlgPreview pBox = new FileTemplateDlgPreview(
					this.FrameEngine.ControlEngine);
			this.SetWidgetAttrs(pBox, node);

			return pBox;
		}
	}
	
	/// <summary>
	/// Owner-drawn preview: a light background with a gray border and, when Image is set, the image
	/// scaled to fit 186 pixels and centred inside its own border.
	/// </summary>
	public sealed class FileTemplateDlgPreview : OwnerDrawWidget
	{
		/// <summary>
		/// Set by the dialog before InvalidateVisual; when it is null, only the background is
		/// drawn.
		/// </summary>
		public Hnc.Controls.Image Image;

		private System.Windows.Rect rectBounds;

		private System.Windows.Media.Pen basePen;
		private System.Windows.Media.Brush baseBrush;

		public FileTemplateDlgPreview(Engine engine)
			: base(engine)
		{
			this.basePen = new System.Windows.Media.Pen(
				new System.Windows.Media.SolidColorBrush(
				System.Windows.Media.Color.FromRgb(204, 204, 204)), 1);
			this.baseBrush = new System.Windows.Media.SolidColorBrush(
				System.Windows.Media.Color.FromRgb(245, 245, 245));
			this.rectBounds = new System.Windows.Rect(0, 0, 0, 0);
		}

		protected override void OnRender(System.Windows.Media.DrawingContext dc)
		{
			// The 0.5 offset puts the 1-pixel pen on pixel centres so the border is drawn sharp.
			rectBounds.X = 0.5;
			rectBounds.Y = 0.5;
			rectBounds.Width = this.Bounds.Width;
			rectBounds.Height = this.Bounds.Height;
 			dc.DrawRectangle(baseBrush, basePen , rectBounds);
 						
			// 이미지 Draw
			if(Image != null)
			{
				int imgWidth = Image.Width;
				int imgHeight = Image.Height;
				
				// Scales the longer side down to 186, keeping the aspect ratio with integer math:
				// 300 by 200 becomes 186 by 124 (200*186/300). A square image matches neither
				// branch and keeps its size.
				if (imgWidth > imgHeight && imgWidth > 186)
				{
					imgHeight = (imgHeight * 186 / imgWidth);
					imgWidth = 186;
				}
					
				if (imgHeight > imgWidth && imgHeight > 186)
				{
					imgWidth = (imgWidth * 186 / imgHeight);
					imgHeight = 186;
				}
				
	
				// Centres the image: in a 200 by 200 widget, a 186 by 124 image starts at (7, 38).
				rectBounds.X = System.Math.Round ((Bounds.Width - imgWidth) / 2.0);
				rectBounds.Y = System.Math.Round ((Bounds.Height - imgHeight) / 2.0);
				rectBounds.Width = imgWidth;
				rectBounds.Height = imgHeight;
				
				dc.DrawImage(Image.Source, rectBounds);
				
				// The image border reuses the centred position with the same 0.5 offset as the
				// outer border.
				rectBounds.X = System.Math.Round ((Bounds.Width - imgWidth) / 2.0) + 0.5;
				rectBounds.Y = System.Math.Round ((Bounds.Height - imgHeight) / 2.0) + 0.5;
				dc.DrawRectangle(null, basePen, rectBounds);
			}
		}
	}
}
