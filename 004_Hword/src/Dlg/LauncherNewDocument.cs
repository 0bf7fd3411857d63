/*
 * Builds the launcher's "new document" page: a tile list of a blank document, downloaded templates
 * and system templates, plus a login prompt. InitDoc fills the list; each tile's image asks for
 * its picture through Image_RequestSource, which queues a background dispatcher job. That job uses
 * a sibling PNG, a cached thumbnail validated by ThumbnailInfos.xml and an MD5 of the document, or
 * else runs HwordThumbnail.exe. countLock and processCount, shared across tasks, keep at most two
 * of those processes running at once. Clicking or pressing Enter on a tile opens it and closes the
 * launcher, while the login area stays hidden for logged-in sessions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Documents.Serialization;
using System.Windows.Threading;

using System.Xml;
using System.IO;
using System.Threading.Tasks;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Native;
using Hnc.Controls.Manager;
using Hnc.Office.Util;
using Hnc.Office.Controls.Manager;
using Hnc.Office.Dlg;
using HncOfficeModule;
using HwordAppModule;

namespace Hword.Dlg
{
    public class LauncherNewDocument : LauncherPanel
    {
        Hnc.Controls.Widgets.List docList = null;
        /// <summary>
        /// These are the tile pixel size for thumbnails. The blank-document and system-template
        /// placeholders use height by height instead.
        /// </summary>
        readonly int width = 136;
        readonly int height = 186;
        
        Hnc.Controls.Widgets.Button logInButton = null;
        RichEdit richEdit = null;
        RichEdit dotrichEdit = null;

        /// <summary>
        /// When this static flag is set, the next OnLoaded clears and rebuilds the list once, then
        /// resets it.
        /// </summary>
        public static bool NeedUpdate {get;set;}

        /// <summary>
        /// This guards processCount, which the throttling task and the Exited handlers update from
        /// different threads.
        /// </summary>
        private readonly object countLock = new object();

        /// <summary>
        /// This counts running thumbnail processes. asyncProcess raises it before starting one, and
        /// processExit lowers it.
        /// </summary>
        int processCount = 0;


        public LauncherNewDocument(Engine engine)
            : base(engine, "hword_lc_newdocument.xml")
        {
        }

        bool disposed;
        /// <summary>
        /// The disposed flag makes repeated calls do nothing. The login button's handler is removed
        /// before disposal so the panel is not kept reachable through it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed) return;

            if (disposing)
            {
                if (docList != null)
                {
                    docList.Dispose();
                    docList = null;
                }
                if (logInButton != null)
                {
                    logInButton.Commanding -= new System.EventHandler(LogInButton_Commanding);
                    logInButton.Dispose();
                    logInButton = null;
                }
                if (richEdit != null)
                {
                    richEdit.Dispose();
                    richEdit = null;
                }
                if (dotrichEdit != null)
                {
                    dotrichEdit.Dispose();
                    dotrichEdit = null;
                }
            }
            base.Dispose(disposing);
            disposed = true;
        }

        /// <summary>
        /// Looks up the named controls in the panel layout and wires them. Any control that is
        /// missing is skipped rather than failing.
        /// </summary>
        protected override void OninitPanel()
        {
            base.OninitPanel();
            
            docList = Find("IDC_DocList", true) as Hnc.Controls.Widgets.List;
            if (docList != null)
            {
                docList.ContainerType = ContainerType.BoundedImageLabel;
                docList.ItemClick += new System.EventHandler(this.docList_Commanding);
                docList.KeyDown += new System.Windows.Input.KeyEventHandler(this.docList_KeyDown);
            }

            dotrichEdit = Find("IDC_DotRichEdit", true) as RichEdit;
            if (dotrichEdit != null)
            {
                // The bullet box is display only: it takes no hit tests, has no context menu, and
                // its width is fixed at 25.
                dotrichEdit.IsDocumentEnabled = false;
                dotrichEdit.SetContextMenu(null);
                dotrichEdit.GetNativeImpl().IsHitTestVisible = false;
                dotrichEdit.BorderVisibility = false;
                dotrichEdit.MinWidth = 25;
                dotrichEdit.Width = 25;
            }

            richEdit = Find("IDC_InduceLogInRichEdit", true) as RichEdit;
            if (richEdit != null)
            {
                richEdit.Margin = new Thickness(-6, 3, 3, 3);
                richEdit.IsDocumentEnabled = true;
                richEdit.BorderVisibility = false;
                richEdit.SetContextMenu(null);
            }

            logInButton = Find("IDC_LogInButton", true) as Hnc.Controls.Widgets.Button;
            if (logInButton != null)
            {
                logInButton.ContainerType = ContainerType.BoundedImageTextLabel;
                logInButton.BorderVisibility = true;
                logInButton.Commanding += new System.EventHandler(LogInButton_Commanding);
                logInButton.FontSize = 14;
            }

            // This fills the tile list once the list control has been found.
            InitDoc();
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            if (richEdit != null)
            {
                // Since && binds tighter than ||, the login area is hidden when both TFOffice and
                // LightSize options are set, or when a session already exists.
                if (Engine.Framework.IsOption("TFOffice") && Engine.Framework.IsOption("LightSize") || CheckLogIn())
                {
                    SetLogInVisibility(false);
                }
                else
                {
                    SetLogInVisibility(true);
                    InitRichEditText();
                }
            }

            // The tiles are rebuilt here rather than patched, so an update elsewhere only has to
            // set NeedUpdate.
            if (NeedUpdate)
            {
                if (docList.ItemsCount > 0)
                    docList.RemoveAll();

                InitDoc();
                NeedUpdate = false;
            }
        }

        /// <summary>
        /// Builds a DataSource in a fixed order: the blank document first, then downloaded
        /// templates, then system templates. It returns without changing the list if the list
        /// control or culture name is missing.
        /// </summary>
        private void InitDoc()
        {
            CHwordFileTemplateMgr hwordTemplateMgr = new CHwordFileTemplateMgr();
            if (hwordTemplateMgr == null)
            {
                return;
            }

            if (docList == null)
            {
                return;
            }

            string culture = Engine.PathManager.CultureName;
            if (string.IsNullOrEmpty(culture))
                return;

            // The ${...} tokens are resolved by PathUtil.PathToAbsolute. The culture name selects
            // both the folder and the "[culture-sys]" and "[culture-user]" section names.
            string strSharedPath = "${SharedData}\\HwordTemplate\\Docx\\${Culture}\\";
            string strUserSharedPath = "${UserSharedData}\\HwordTemplate\\Docx\\${Culture}\\";

            string strLaunchSysSectionName = "[" + culture + "-sys]";
            string strLaunchUserSectionName = "[" + culture + "-user]";

            string downloadContentsPath = "${UserSharedData}\\DownloadContents\\HwordTemplate";

            // This gives each added tile's drawing info a running number. Downloads skipped for a
            // missing file do not consume one.
            int index = 0;

            DataSource blankDataSource = new DataSource(HwordApp.ControlEngine);

            string appDocument = "${App}\\${AppName}\\Docx\\${Culture}\\";

            // The blank tile's Tag points to the default .hwdt template. The Enter-key path opens
            // that path, while the mouse path calls OpenNewDocument instead.
            Data data = new Data();
            data.Caption = Engine.StringManager.GetString("IDS_Engine_DefaultDocTitle");
            data.Tag = HncOfficeModule.PathUtil.PathToAbsolute(appDocument) + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME") + ".hwdt";
            data.Image = Hnc.Controls.Image.CreateNullImage(HwordApp.ControlEngine, height, height);
            data.Image.Tag = new Updater.HwordOwnerDrawUpdater.HwordOwnerDrawingInfo(index++, data);
            data.Image.RequestSource += new RoutedEventHandler(this.Image_RequestSource);
            blankDataSource.Add(data);

            List<AssetFileInfo> infos = DramezaAssetInfoManager.GetAssetFileInfo("HWORD_FORM");
            if (infos != null)
            {
                // Reverse puts the end of the returned list first. With 60 entries, the cap below
                // keeps the original last 50, in reverse order.
                infos.Reverse();
                int infosCount = (infos.Count > 50) ? 50 : infos.Count;

                for (int i = 0; i < infosCount; i++)
                {
                    string filePath = downloadContentsPath   + "\\" + infos[i].FileName;
                    string imagePath = downloadContentsPath  + "\\" + infos[i].Thumbnail;
                    filePath = HncOfficeModule.PathUtil.PathToAbsolute(filePath);
                    imagePath = HncOfficeModule.PathUtil.PathToAbsolute(imagePath);
                    // Only downloads whose file actually exists get a tile. The title falls back
                    // to the template manager's title for the file.
                    if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                    {
                        string title = infos[i].Title;
                        if (string.IsNullOrEmpty(title))
                            title = hwordTemplateMgr.GetItemTitle(filePath);
                        data = new Data();
                        data.Caption = title;
                        data.LabelImage = HwordApp.ImageManager.GetImage("launcher_list_download_mark.png");
                        data.Tag = filePath;
                        // Without a thumbnail file, the tile gets an empty image of width by
                        // height. Image_RequestSource fills it in later.
                        if (string.IsNullOrEmpty(imagePath) || !File.Exists(imagePath))
                        {
                            data.Image = Hnc.Controls.Image.CreateNullImage(HwordApp.ControlEngine, width, height);
                        }
                        else
                        {
                            data.Image = ImageManager.GetFullPathImage(imagePath);
                        }
                        data.Image.Tag = new Updater.HwordOwnerDrawUpdater.HwordOwnerDrawingInfo(index++, data);
                        data.Image.RequestSource += new RoutedEventHandler(this.Image_RequestSource);
                        blankDataSource.Add(data);
                    }
                }
            }

            // Paths and section names must be set before LoadLauncher, which reads the launcher
            // entries queried next. Only the system section is enumerated here.
            hwordTemplateMgr.SetPath(strSharedPath, strUserSharedPath);
            hwordTemplateMgr.SetSectionName(strLaunchSysSectionName, strLaunchUserSectionName);
            hwordTemplateMgr.LoadLauncher();

            int fileCount = hwordTemplateMgr.GetLauncherIdCount(strLaunchSysSectionName);
            if (fileCount > 0)
            {
                for (int i = 0; i < fileCount; i++)
                {
                    string filePath = hwordTemplateMgr.GetLauncherValueStr(strLaunchSysSectionName, i);
                    filePath = HncOfficeModule.PathUtil.PathToAbsolute(filePath);
                    string title = hwordTemplateMgr.GetItemTitle(filePath);
                    // A system template's preview is expected to sit beside it with a .png
                    // extension, so "x.hwdt" looks for "x.png".
                    string imagePath = System.IO.Path.ChangeExtension(filePath, "png");

                    Data sysData = new Data();
                    sysData.Caption = title;
                    sysData.Tag = HncOfficeModule.PathUtil.PathToAbsolute(filePath);
                    if (String.IsNullOrEmpty(imagePath) || !File.Exists(imagePath))
                    {
                        sysData.Image = Hnc.Controls.Image.CreateNullImage(HwordApp.ControlEngine, height, height);
                    }
                    else
                    {
                        sysData.Image = ImageManager.GetFullPathImage(imagePath);
                    }
                    sysData.Image.Tag = new Updater.HwordOwnerDrawUpdater.HwordOwnerDrawingInfo(index++, sysData);
                    sysData.Image.RequestSource += new RoutedEventHandler(this.Image_RequestSource);
                    blankDataSource.Add(sysData);
                }
            }
            // The list is bound only once all tiles are added.
            docList.ItemsSource = blankDataSource;
        }

        /// <summary>
        /// Called when a tile image needs its picture. The work is queued at Background priority so
        /// the UI stays responsive.
        /// </summary>
        void Image_RequestSource(object sender, RoutedEventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            CHwordFileTemplateMgr hwordTemplateMgr = new CHwordFileTemplateMgr();
            if (hwordTemplateMgr == null)
            {
                return;
            }

            if (docList == null)
            {
                return;
            }

            Hnc.Controls.Image img = sender as Hnc.Controls.Image;
            if (img == null || img.Tag == null)
            {
                return;
            }

            Updater.HwordOwnerDrawUpdater.HwordOwnerDrawingInfo info = (Updater.HwordOwnerDrawUpdater.HwordOwnerDrawingInfo)img.Tag;
            if (info == null || info.Data == null || info.Data.Image == null)
            {
                return;
            }

            // A pending operation means a request for this image is already queued, so repeated
            // requests do not queue duplicates.
            if (info.Data.Image.DispatcherOperation != null)
            {
                return;
            }

            info.Data.Image.DispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new Action(delegate()
                {
                    if (info == null || info.Data == null)
                    {
                        return;
                    }

                    if (info.Data.Image != null && !info.Data.Image.IsValid)
                    {
                        // DataSourceIndex 0 is the blank-document tile added first by InitDoc. It
                        // gets a plain white bitmap of width by height.
                        if (info.Data.DataSourceIndex == 0)
                        {
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);
                            System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(bitmap);
                            graph.FillRectangle(System.Drawing.Brushes.White, 0, 0, width, height);

                            info.Data.Image = Hnc.Controls.Image.CreateFromHBitmap(HwordApp.ControlEngine, (IntPtr)bitmap.GetHbitmap());
                        }
                        else
                        {
                            // Tag holds the absolute document path set in InitDoc.
                            string filePath = info.Data.Tag.ToString();
                            string imagePath = System.IO.Path.ChangeExtension(filePath, "png");
                            if (System.IO.File.Exists(imagePath))
                            {
                                info.Data.Image = ImageManager.GetFullPathImage(imagePath);
                            }
                            else
                            {
                                // The cache path mirrors the document path with colons removed.
                                // For example, "C:\T\a.hwdt" becomes userPath + "C\T\a.hwdt.png",
                                // which getThumbnailImage places in nested folders.
                                string userPath = HncOfficeModule.PathUtil.PathToAbsolute("${UserData}\\User\\Hword\\Thumbnail\\");
                                string validFileName = filePath.Replace(":", "");
                                imagePath = userPath + validFileName + ".png";
                                if (IsValid(filePath, imagePath))
                                {
                                    info.Data.Image = ImageManager.GetFullPathImage(imagePath);
                                }
                                else
                                {
                                    getThumbnailImage(filePath, imagePath, width, height, info);
                                }
                            }
                        }
                    }
                }
                ), DispatcherPriority.Background, null);
            // Clearing the operation on abort or completion lets a later request queue again.
            info.Data.Image.DispatcherOperation.Aborted += delegate
            {
                Hnc.Controls.Image.ResetDispatcherOperation(info.Data.Image);
            };
            info.Data.Image.DispatcherOperation.Completed += delegate
            {
                Hnc.Controls.Image.ResetDispatcherOperation(info.Data.Image);
            };
        }

        /// <summary>
        /// Only mouse click or double-click events act. The launcher closes only after the document
        /// opened successfully.
        /// </summary>
        private void docList_Commanding(object sender, System.EventArgs e)
        {
            if (EventUtil.GetEventName(e) != "MouseDoubleClick" && EventUtil.GetEventName(e) != "MouseClick")
                return;


            Hnc.Controls.Widgets.List listView = sender as Hnc.Controls.Widgets.List;
            Hnc.Controls.Data underlyingObject = listView.GetItemAt(listView.SelectedIndex) as Hnc.Controls.Data;

            string url = (string)underlyingObject.Tag;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }
            
            // The first tile starts a new blank document. Other tiles open their Tag path as a
            // template in a new frame.
            if (listView.SelectedIndex == 0)
            {
                if (!frame.OpenNewDocument(true))
                {
                    return;
                }
            }
            else
            {
                if (!frame.OpenDocument(url, HwordDefine.OpenType.OPEN_NEWFRAME, HwordDefine.OpenAttr.TEMPLATEFILE_OPEN, false))
                {
                    return;
                }
            }

            if (frame.FrameWindow != null)
                frame.FrameWindow.Launcher.Close();
        }

        /// <summary>
        /// Enter opens the selected tile. Unlike the mouse path, the blank tile is opened through
        /// its Tag path with NEWDOCUMENT_OPEN.
        /// </summary>
        private void docList_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Hnc.Controls.Widgets.List listView = sender as Hnc.Controls.Widgets.List;
                Hnc.Controls.Data underlyingObject = listView.GetItemAt(listView.SelectedIndex) as Hnc.Controls.Data;

                string url = (string)underlyingObject.Tag;

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null)
                {
                    return;
                }

                HwordDefine.OpenAttr openAttr = HwordDefine.OpenAttr.TEMPLATEFILE_OPEN;
                if (listView.SelectedIndex == 0)
                {
                    openAttr = HwordDefine.OpenAttr.NEWDOCUMENT_OPEN;
                }

                if (!frame.OpenDocument(url, HwordDefine.OpenType.OPEN_NEWFRAME, openAttr, false))
                {
                    return;
                }

                if(frame.FrameWindow != null)
                    frame.FrameWindow.Launcher.Close();
            }
        }

        /// <summary>
        /// Creates the cache folder, records a pending entry in ThumbnailInfos.xml, and starts
        /// thumbnail generation. When the process exits, it loads the image and records the result.
        /// </summary>
        void getThumbnailImage(string filePath, string imagePath, int width, int height, Updater.HwordOwnerDrawUpdater.HwordOwnerDrawingInfo info)
        {
            FileInfo imageFileInfo = new FileInfo(imagePath);
            FileInfo docFileInfo = new FileInfo(filePath);

            string userPath = imageFileInfo.DirectoryName;
            Directory.CreateDirectory(userPath);

            string ThumbnailInfosPath = userPath + "\\ThumbnailInfos.xml";

            // Returns early when an earlier attempt for this file name was recorded as failed, so
            // no process is started again.
            if (!openThumbnailInfos(ThumbnailInfosPath, docFileInfo)) return;
            Task task = asyncProcess(filePath, imagePath, width, height);
            // The continuation runs on the caller's synchronization context, so the tile image is
            // replaced on the UI thread. It also runs when the process could not start.
            task.ContinueWith((dummy) =>
                {
                    info.Data.Image = ImageManager.GetFullPathImage(imagePath);
                    SaveThumbnailInfos(ThumbnailInfosPath, docFileInfo, imagePath);
                },
                TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Starts HwordThumbnail.exe with the document path, output path, width and height, hidden.
        /// The returned task completes with true on exit, or false if starting failed.
        /// </summary>
        Task<bool> asyncProcess(string filePath, string imagePath, int width, int height)
        {
            string modulePath = PathManager.ExeDir + "HwordThumbnail.exe";
            Process proc = new Process();

            proc.StartInfo.FileName = modulePath;
            // The paths are quoted so spaces survive, for example "C:\a b.hwdt" "…\a b.hwdt.png"
            // 136 186.
            proc.StartInfo.Arguments = "\"" + filePath + "\" \"" + imagePath + "\" " + width.ToString() + " " + height.ToString();
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.EnableRaisingEvents = true;

            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            // Two handlers run on exit: this one completes the task and disposes the process, and
            // processExit frees the slot.
            proc.Exited += new EventHandler((sender, args) =>
                {
                    tcs.SetResult(true);
                    proc.Dispose();
                });    
            proc.Exited += processExit;
            // Waits on a pool thread until fewer than two processes run, checking every 100 ms. A
            // third request keeps polling until one exits and processExit decrements the count.
            Task.Factory.StartNew(() =>
                {
                    while (true)
                    {
                        bool lockTaken = false;
                        try
                        {
                            Monitor.Enter(countLock, ref lockTaken);
                            if (processCount < 2)
                            {
                                processCount += 1;
                                break;
                            }
                        }
                        finally
                        {
                            if (lockTaken)
                                Monitor.Exit(countLock);
                        }
                        System.Threading.Thread.Sleep(100);
                    }
                    // If Start throws, no Exited event will come, so the slot is released directly
                    // and the task completes with false.
                    try
                    {
                        proc.Start();
                    }
                    catch (Exception)
                    {
                        processExit(proc, EventArgs.Empty);
                        proc.Dispose();
                        tcs.TrySetResult(false);
                    }
                });
            return tcs.Task;

        }

        /// <summary>
        /// This releases one slot taken in asyncProcess. It must run exactly once per taken slot,
        /// or the limit drifts.
        /// </summary>
        void processExit(object sender, EventArgs e)
        {

            bool lockTaken = false;
            try
            {
                Monitor.Enter(countLock, ref lockTaken);
                processCount--;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(countLock);
            }
        }

        /// <summary>
        /// Returns true only when the thumbnail exists and ThumbnailInfos.xml beside it has an
        /// entry for the document's file name. That entry must have create equal to "true" (any
        /// case) and a hash equal to the document's current MD5, so editing the document
        /// invalidates its cache.
        /// </summary>
        public bool IsValid(string filePath, string imagePath)
        {
            if (File.Exists(imagePath))
            {
                FileInfo imageFileInfo = new FileInfo(imagePath);
                string ThumbnailInfosPath = imageFileInfo.DirectoryName + "\\ThumbnailInfos.xml";
                if (File.Exists(ThumbnailInfosPath))
                {
                    XmlDocument myDoc = new XmlDocument();
                    myDoc.XmlResolver = null;
                    myDoc.Load(ThumbnailInfosPath);

                    XmlElement myRoot = myDoc.DocumentElement;

                    XmlNodeList nodes = myRoot.SelectNodes("/ThumbnailInfos/ThumbnailInfo");

                    foreach (XmlNode node in nodes)
                    {

                        String strFileName = String.Empty;
                        String strCreate = String.Empty;
                        String strHash = String.Empty;

                        if (node.Attributes["name"] != null)
                        {
                            strFileName = node.Attributes["name"].Value;
                        }

                        if (node.Attributes["create"] != null)
                        {
                            strCreate = node.Attributes["create"].Value;
                        }

                        if (node.Attributes["hash"] != null)
                        {
                            strHash = node.Attributes["hash"].Value;
                        }

                        FileInfo docFileInfo = new FileInfo(filePath);

                        // Entries are keyed by file name only, not the full path, within the
                        // mirrored folder.
                        if ((docFileInfo.Name == strFileName) && strCreate.ToLower() == "true")
                        {
                            String hash = GetMD5HashOfFile(filePath);
                            if (hash == strHash)
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the file through a 64 KB buffer and returns the 16-byte MD5 as 32 uppercase hex
        /// characters, the same format SaveThumbnailInfos stores.
        /// </summary>
        string GetMD5HashOfFile(string filepath)
        {
            StringBuilder sb = new StringBuilder();

            byte[] hashValue;
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            using (BufferedStream fs = new BufferedStream(File.OpenRead(filepath), 65536))
            {
                hashValue = md5.ComputeHash(fs);
            }

            for (int i = 0; i < hashValue.Length; ++i)
            {
                sb.Append(hashValue[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loads or creates ThumbnailInfos.xml. It returns false if an existing entry has
        /// create="false". Otherwise it removes entries for this name, appends one with
        /// create="none" to mark generation in progress, and saves.
        /// </summary>
        bool openThumbnailInfos(string docPath, FileInfo fileInfo)
        {

            XmlDocument myDoc = new XmlDocument();
            myDoc.XmlResolver = null;

            XmlElement myRoot;
            XmlNodeList nodes;

            if (File.Exists(docPath))
            {
                myDoc.Load(docPath);

                myRoot = myDoc.DocumentElement;

                nodes = myRoot.SelectNodes("/ThumbnailInfos/ThumbnailInfo");

                foreach (XmlNode node in nodes)
                {

                    String strFileName = String.Empty;

                    if (node.Attributes["name"] != null)
                    {
                        strFileName = node.Attributes["name"].Value;
                    }

                    if (strFileName == fileInfo.Name)
                    {
                        String strCreate = String.Empty;

                        if (node.Attributes["create"] != null)
                        {
                            strCreate = node.Attributes["create"].Value;
                            // Only the exact lowercase "false" blocks a retry. A "none" entry left
                            // by an unfinished run is replaced and retried.
                            if (strCreate == "false")
                            {
                                return false;
                            }
                        }
                        myRoot.RemoveChild(node);
                    }
                }
            }
            else
            {
                XmlProcessingInstruction myXmlDecl;
                myXmlDecl = myDoc.CreateProcessingInstruction("xml", "version=\"1.0\" encoding=\"utf-8\"");
                myDoc.AppendChild(myXmlDecl);

                myRoot = myDoc.CreateElement("ThumbnailInfos");
                myDoc.AppendChild(myRoot);
            }

            XmlElement newNode = myDoc.CreateElement("ThumbnailInfo");
            newNode.SetAttribute("name", fileInfo.Name);

            newNode.SetAttribute("create", "none");

            myRoot.AppendChild(newNode);

            myDoc.Save(docPath);

            return true;

        }

        /// <summary>
        /// Replaces this file name's entry with the final result. create is "true" for a non-empty
        /// image and "false" otherwise, and the document hash is stored for IsValid. Nothing is
        /// written if the XML file no longer exists.
        /// </summary>
        void SaveThumbnailInfos(string docPath, FileInfo fileInfo, string imagePath)
        {
            XmlDocument myDoc = new XmlDocument();
            myDoc.XmlResolver = null;
            if (File.Exists(docPath))
            {
                myDoc.Load(docPath);
                XmlElement myRoot = myDoc.DocumentElement;
                XmlNodeList nodes = myRoot.SelectNodes("/ThumbnailInfos/ThumbnailInfo");
                foreach (XmlNode node in nodes)
                {
                    String strFilePath = String.Empty;
                    if (node.Attributes["name"] != null)
                    {
                        strFilePath = node.Attributes["name"].Value;
                    }

                    if (strFilePath == fileInfo.Name)
                    {
                        myRoot.RemoveChild(node);
                    }
                }
                {
                    XmlElement newNode = myDoc.CreateElement("ThumbnailInfo");
                    newNode.SetAttribute("name", fileInfo.Name);
                    {
                        // FileInfo.Length throws if the image file was not produced.
                        FileInfo fi = new FileInfo(imagePath);
                        if (fi.Length > 0)
                        {
                            newNode.SetAttribute("create", "true");
                        }
                        else
                        {
                            newNode.SetAttribute("create", "false");
                        }
                        {
                            String strHash = GetMD5HashOfFile(fileInfo.FullName);


                            newNode.SetAttribute("hash", strHash);

                            myRoot.AppendChild(newNode);

                            myDoc.Save(docPath);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Treats an existing Netffice drive session as being logged in.
        /// </summary>
        bool CheckLogIn()
        {
            NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
            if (netfficeUtil.FindSessionByNetfficeDriveUrl())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the login prompt: a bold paragraph with one phrase recolored, and a paragraph
        /// whose phrase becomes a hyperlink that calls Login. It also draws the blue bullet in the
        /// side box.
        /// </summary>
        void InitRichEditText()
        {
            if (richEdit != null)
            {
                richEdit.Document.Blocks.Clear();
                richEdit.FontSize = 14;
                System.Windows.Media.SolidColorBrush foreGroundColor = new SolidColorBrush(Color.FromRgb(0x33, 0x33, 0x33));
                System.Windows.Media.SolidColorBrush linkForeGroundColor = new SolidColorBrush(Color.FromRgb(0x4C, 0x73, 0xD5));
                System.Windows.Documents.Paragraph para = new Paragraph();
                para.FontWeight = System.Windows.FontWeights.Bold;
                System.Windows.Documents.Run run = new Run();
                run = InitRun(run, "IDS_InduceLogInDramezaSpace1", foreGroundColor);
                para.Inlines.Add(run);
                FindTextChangeColorBlue(run, "IDS_InduceLogInDramezaSpaceColor1");
                richEdit.Document.Blocks.Add(para);

                para = new Paragraph();
                para.LineHeight = 4;
                run = InitRun(run, "IDS_InduceLogInDramezaSpace2", foreGroundColor);
                para.Inlines.Add(run);

                string findTextToChange = this.Engine.StringManager.GetString("IDS_InduceLogInDramezaSpaceColor2");

                // The text is searched case-insensitively in the run's own text, so the character
                // index can be used as an offset from its start.
                TextRange textRange = new TextRange(run.ContentStart, run.ContentEnd);
                int index = textRange.Text.IndexOf(findTextToChange, StringComparison.OrdinalIgnoreCase);

                if (0 <= index)
                {

                    TextPointer changeTextPointerStart = textRange.Start.GetPositionAtOffset(index);
                    TextPointer changeTextPointerEnd = textRange.Start.GetPositionAtOffset(index + findTextToChange.Length);

                    TextRange changeTextRange = new TextRange(changeTextPointerStart, changeTextPointerEnd);

                    changeTextRange.Text = "";

                    // The phrase is deleted and reinserted as its own Run at the same position so
                    // it can be wrapped in a clickable Hyperlink.
                    run = new Run(findTextToChange, changeTextPointerStart);
                    run.Foreground = linkForeGroundColor;
                    run.FontWeight = System.Windows.FontWeights.Bold;
                    Hyperlink link = new Hyperlink(run, changeTextPointerStart);
                    link.Foreground = linkForeGroundColor;
                    link.IsEnabled = true;
                    link.Click += new RoutedEventHandler(HyperLink_Click);

                }
                richEdit.Document.Blocks.Add(para);
            }
            if (dotrichEdit != null)
            {
                dotrichEdit.Document.Blocks.Clear();
                dotrichEdit.FontSize = 24;
                Paragraph para = new Paragraph();
                para.FontWeight = System.Windows.FontWeights.Bold;
                Run run = new Run();
                run = new Run("•"); run.Foreground = new SolidColorBrush(Color.FromRgb(0x4C, 0x73, 0xD5));
                para.Inlines.Add(run);
                dotrichEdit.Document.Blocks.Add(para);
            }
        }

        /// <summary>
        /// Recolors the first case-insensitive match of the localized string for key inside run. If
        /// there is no match, the run is left unchanged.
        /// </summary>
        void FindTextChangeColorBlue(System.Windows.Documents.Run run, string key)
        {
            string findTextToChange = Engine.StringManager.GetString(key);
            TextRange textRange = new TextRange(run.ContentStart, run.ContentEnd);
            int index = textRange.Text.IndexOf(findTextToChange, StringComparison.OrdinalIgnoreCase);

            if (0 <= index)
            {

                TextPointer changeTextPointerStart = textRange.Start.GetPositionAtOffset(index);
                TextPointer changeTextPointerEnd = textRange.Start.GetPositionAtOffset(index + findTextToChange.Length);

                TextRange changeTextRange = new TextRange(changeTextPointerStart, changeTextPointerEnd);

                changeTextRange.Text = "";

                run = new Run(findTextToChange, changeTextPointerStart);
                run.Foreground = new SolidColorBrush(Color.FromRgb(0x4C, 0x73, 0xD5));
            }
        }

        /// <summary>
        /// Returns a new Run holding the localized string for key, in the given color.
        /// </summary>
        System.Windows.Documents.Run InitRun(System.Windows.Documents.Run run, string key, System.Windows.Media.SolidColorBrush foreGroundColor)
        {
            return new System.Windows.Documents.Run(Engine.StringManager.GetString(key)) { Foreground = foreGroundColor };
        }

        void HyperLink_Click(object sender, RoutedEventArgs e)
        {
            Login();
        }

        /// <summary>
        /// Checks that Netffice is usable and initializes its protocol module. If there is no
        /// session, it shows the web-view login dialog. It returns false when a session already
        /// exists, leaving the prompt as is.
        /// </summary>
        bool Login()
        {
            NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
            if (!netfficeUtil.IsUsable())
            {
                return false;
            }

            if (!netfficeUtil.InitProtocolModule())
            {
                return false;
            }

            if (!netfficeUtil.FindSessionByNetfficeDriveUrl())
            {
                if (!NetfficeLoginWebViewDlg.IsUsable())
                {
                    return false;
                }

                NetfficeLoginWebViewDlg dialogWebView = new NetfficeLoginWebViewDlg(Engine);
                bool loggedIn = dialogWebView.ShowDialog() == true;
                // After a successful login, configuration archives for this version are downloaded
                // only if the server reports they exist.
                if (loggedIn && netfficeUtil.IsConfigExist("TalretecSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwordApp.ControlEngine.PathManager.VersionName)))
                {
                    Hnc.Office.Util.HncSpaceConfigUtil.DownloadConfigs(HwordApp.ControlEngine);
                }
                // A successful login hides the prompt; a cancelled one keeps it visible.
                SetLogInVisibility(!loggedIn);
                return loggedIn;
            }
            return false;
        }

        /// <summary>
        /// The login panel and its separator are shown or collapsed together, and each is skipped
        /// if it is absent from the layout.
        /// </summary>
        void SetLogInVisibility(bool isVisible)
        {
            Hnc.Controls.Panels.Linear dramezaSpacePanel = Find("IDC_DramezaSpaceLinear", true) as Hnc.Controls.Panels.Linear;
            if (dramezaSpacePanel != null)
            {
                if (isVisible)
                    dramezaSpacePanel.Visibility = AttrType.Visibility.Visible;
                else
                    dramezaSpacePanel.Visibility = AttrType.Visibility.Collapsed;
            }
            Hnc.Controls.Widgets.Separator separator = Find("IDC_DramezaSpaceSeparator", true) as Hnc.Controls.Widgets.Separator;
            if (separator != null)
            {
                if (isVisible)
                    separator.Visibility = AttrType.Visibility.Visible;
                else
                    separator.Visibility = AttrType.Visibility.Collapsed;
            }

        }

        void LogInButton_Commanding(object sender, System.EventArgs e)
        {
            Login();
        }
    }
}
