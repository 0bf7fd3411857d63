/*
 * Runs an update wizard page: the work happens in thread-pool items, and every control change is
 * sent to the UI thread through the application dispatcher. Loading the page publishes its
 * progress bars to static fields, decides how the previous run ended and then does the server
 * handshake. Assigning the UpdateStep property queues the worker for a phase, and each worker
 * leaves the button's Tag naming the phase the next click starts. Phases go from init to check to
 * download-and-apply, with rollback after a cancelled or failed apply. The static step fields, the
 * run type, the flags and one shared ManualResetEvent are the state these workers pass to each
 * other; each worker waits on the event first and sets it when done.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using EvriLor.Update;
using EvriLor.Update.UpdateControl;
using EvriLor.Update.UpdateControl.Util;
using EvriLor.Update.UpdateControl.Filter;
using EvriLor.Update.UpdateControl.Filter.Delta;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Win32;

namespace EvriLor
{
    /// <summary>
    /// UpdatePage.xaml에 대한 상호 작용 논리
    /// </summary>
    /// 
    public partial class UpdatePage : Page
    {

        /// <summary>
        /// Phase names for the wizard, held in CurrentUpdateStep and UpdateStepSave. The button Tag
        /// stores the same names as text, so a renamed member must still match the string cases in
        /// Update_Button_Click. Only UpdateInit, UpdateCheck, DoUpdate and Rollback make SetPhase
        /// queue a worker; assigning any other member through UpdateStep does nothing.
        /// </summary>
        public enum UpdateStepEnum
        {
            None,
            UpdateInit,
            UpdateCheckReady,
            UpdateCheck,
            DoUpdateReady,
            DoUpdate,
            Finalize,
            Rollback,
            AbortReady,
            Abort,
            Done,
            Error,
        }

        // Update URL reguested
        public static bool IsUpdateCalled = false;

        /// <summary>
        /// Update engine shared by every worker. Init replaces it each time Page_Loaded runs, so a
        /// worker uses whichever instance the field holds when it makes its call.
        /// </summary>
        public static UpdateMain m_updateServer;
        /// <summary>
        /// How the previous session ended, as RunTypeInit decides from the engine's status checks.
        /// Thread_UpdateInit branches on it: Normal runs the freshness check, the two rollback
        /// values go straight to rollback, and Abort or Download_Background try to resume an
        /// interrupted update. None is set after a finished update, a finished rollback or a check
        /// that found nothing.
        /// </summary>
        public enum RunType
        {
            Normal,
            Rollback_Stop,
            Rollback_Check,
            Abort,
            Download_Background,
            None
        }
        /// <summary>
        /// Shared across threads without locking. RunTypeInit resets it to Normal before choosing,
        /// and the success paths set it to None.
        /// </summary>
        public static RunType m_runType = RunType.Normal;

        // Each step(page) flows from this variable depending on the current status.
        public static UpdateStepEnum CurrentUpdateStep = UpdateStepEnum.None;

        // In progress of Update
        public static UpdateStepEnum UpdateStepSave = UpdateStepEnum.None;

        // Thread event
        public static ManualResetEvent resetEvent = new ManualResetEvent(false);

        // Abort state: already entered or first try
        public static bool IsAlreadyAbortCheck = false;

        // Self Update: first execution or re-execution
        public static bool IsFirstExecute = true;

        /// <summary>
        /// Progress bars built in the constructor and placed into the XAML panels. ResourceInit
        /// copies them into the static fields below so that the static progress properties can
        /// reach them.
        /// </summary>
        private ProgressBarWrapper Download_Progress;
        private ProgressBarWrapper Update_Progress;

        // Progress
        public static StackPanel DownloadProgressPanel;
        /// <summary>
        /// Static handles on the page's bars and panels, filled by ResourceInit. Until that runs
        /// they are null, and the static progress properties below fail inside their dispatcher
        /// call.
        /// </summary>
        public static ProgressBar DownloadProgressBar;
        public static StackPanel ApplyProgressPanel;
        public static ProgressBar ApplyProgressBar;

        /// <summary>
        /// Write-only trigger. Each assignment passes the value to SetPhase, which queues the
        /// worker for that phase and returns at once, so the code after the assignment keeps
        /// running while the worker waits on resetEvent or works.
        /// </summary>
        public UpdateStepEnum UpdateStep
        {
            set
            {
                UpdateStepEnum phase = value;
                SetPhase(phase);
            }
        }

        /// <summary>
        /// Reads and writes the download bar through Dispatcher.Invoke, which runs the lambda
        /// synchronously. The getter therefore returns the bar's real value, and both worker
        /// threads and the UI thread can call it.
        /// </summary>
        public static double DownloadProgressValue
        {
            get
            {
                // Placeholder only: the synchronous Invoke below overwrites it before the return
                // unless the lambda throws.
                double ret = -1;
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ret = DownloadProgressBar.Value;
                });

                return ret;
            }

            set
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    DownloadProgressBar.Value = value;
                });
            }
        }

        /// <summary>
        /// Same pattern as the download value, applied to the apply bar.
        /// </summary>
        public static double ApplyProgressValue
        {
            get
            {
                double ret = -1;
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ret = ApplyProgressBar.Value;
                });

                return ret;
            }

            set
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ApplyProgressBar.Value = value;
                });
            }
        }

        /// <summary>
        /// Shows or hides the whole download panel, title included, through the dispatcher. Workers
        /// collapse it after a cancel or a failed check.
        /// </summary>
        public static Visibility DownloadProgressVisible
        {
            get
            {
                Visibility ret = Visibility.Hidden;
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ret = DownloadProgressPanel.Visibility;
                });

                return ret;
            }

            set
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    DownloadProgressPanel.Visibility = value;
                });
            }
        }

        public static Visibility ApplyProgressVisible
        {
            get
            {
                Visibility ret = Visibility.Hidden;
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ret = ApplyProgressPanel.Visibility;
                });

                return ret;
            }

            set
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ApplyProgressPanel.Visibility = value;
                });
            }
        }

        /// <summary>
        /// Builds the two progress bars in code. It gives them the shared "Progress_Bar" style when
        /// that resource is a Style, and mirrors the layout when the resource culture is Arabic
        /// (Saudi Arabia).
        /// </summary>
        public UpdatePage()
        {
            InitializeComponent();

            Download_Progress = new ProgressBarWrapper();
            Update_Progress = new ProgressBarWrapper();

            object resource;
            resource = this.FindResource("Progress_Bar");
            Style pr_style = null;

            if (resource != null)
                pr_style = resource as Style;

            if (pr_style != null)
            {
                Download_Progress.Style = pr_style;
                Update_Progress.Style = pr_style;
            }

            // Index 0 places each bar ahead of whatever the panel already holds from the XAML, so
            // the bar comes first in the panel's child order.
            Download_Progress_Panel.Children.Insert(0, Download_Progress);
            Update_Progress_Panel.Children.Insert(0, Update_Progress);

            // Right-to-left applies only to the exact "ar-SA" tag; other Arabic cultures keep
            // left-to-right.
            if (Properties.Resources.Culture.IetfLanguageTag == "ar-SA")
            {
                FlowDirection = FlowDirection.RightToLeft;
            }
        }

        /// <summary>
        /// ResourceInit must run before Init, because Init starts workers that use the static
        /// progress fields and the localized texts that ResourceInit sets.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ResourceInit();
            Init();
        }

        /// <summary>
        /// Fills the localized labels, shows the checking message and publishes the bars and panels
        /// to the static fields. For the Myanmar culture the state text gets extra line height, and
        /// the UpdateLayout calls force layout passes after these changes.
        /// </summary>
        private void ResourceInit()
        {
            Download_Progress_Title.Text = Properties.Resources.UpdaePage_DownloadProgress_Title;
            Update_Progress_Title.Text = Properties.Resources.UpdaePage_UpdateProgress_Title;
            Update_Button_Content.Text = Properties.Resources.Update_Button;
            UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_Check;
            UpdateList_State.Visibility = Visibility.Visible;
            this.UpdateLayout();

            if (Properties.Resources.Culture.IetfLanguageTag == "my-MM")
            {
                // Scales the current line height by one and a half; for example, 20 becomes 30.
                UpdateList_State.LineHeight = UpdateList_State.LineHeight * 1.5;
                this.UpdateLayout(); 
            }
            this.UpdateLayout();
            this.UpdateLayout();

            // From here on the static progress properties work; before this point they would hit
            // null references.
            DownloadProgressPanel = Download_Progress_Panel;
            DownloadProgressBar = Download_Progress;

            ApplyProgressPanel = Update_Progress_Panel;
            ApplyProgressBar = Update_Progress;
        }

        /// <summary>
        /// Creates a fresh engine and decides the run type while still on the UI thread. It then
        /// moves the server handshake to the thread pool so that page loading does not block.
        /// </summary>
        private void Init()
        {
            m_updateServer = new UpdateMain();
            RunTypeInit();

            ThreadPool.QueueUserWorkItem(Update_Init);
        }

        // main page의 list 
        private void CreateUpdateList()
        {
            // Builds the grid rows after a successful check. Each product with any entries gets
            // one header row, followed by one row for each entry whose item says it should be
            // shown. A product whose entries are all hidden still gets its header row. Each list
            // entry is cast to DeltaProductItem, so any other item type in the list throws.
            UpdateLog.WriteLog(true, "DEBUG: Entering UpdatePage.CreateUpdateList()");

            List<UpdateListItem> items = new List<UpdateListItem>();

            foreach (UpdateItem product in m_updateServer.GetUpdateList())
            {

                ProductListBase productList = product.GetFilter().GetProductList();

                if (productList.Count != 0)
                {
                    items.Add(new UpdateListItem
                    {
                        Product = product.GetName()
                    });
                }

                foreach (DeltaProductItem item in productList)
                {
                    if (item.IsShowItem())
                    {
                        UpdateListItem metro = new UpdateListItem
                        {
                            //열로 추가되는 항목
                            Complete = 0,
                            Feature = item.GetName(),
                            Version = item.GetNewVersion(),
                            Descript = item.GetUpdateInfo()
                        };
                        // m_Name is set outside the initializer and holds the item's product name
                        // next to the Feature text shown in the row.
                        metro.m_Name = item.GetProductName();
                        items.Add(metro);
                    }
                }


            }

            // The rows are shown, and the state text is hidden even when no row was added.
            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateList.ItemsSource = items;
                UpdateList_State.Visibility = Visibility.Hidden;
            });

            UpdateLog.WriteLog(true, "DEBUG: Leaving UpdatePage.CreateUpdateList()");
        }

        /// <summary>
        /// Rebuilds the list from cab files already in the download temp folder, for the products
        /// the engine reports from an earlier run. Each entry reads as
        /// "product;minver;version;engineID". Only entries with a non-empty engine ID and an
        /// existing cab file are read, and a cab whose version pair, name or product name does not
        /// match is skipped.
        /// </summary>
        private void GetUpdateListInfo()
        {
            UpdateLog.WriteLog(true, "DEBUG: Entering UpdatePage.GetUpdateListInfo()");

            string tmpPath = EvriLor.Update.UpdateControl.Util.Path.GetDownloadTempPath();

            ArrayList list = m_updateServer.GetOldProdcutList();

            List<UpdateListItem> items = new List<UpdateListItem>();
            
            foreach (string data in list) //product, minver, version, EngineID
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.GetUpdateListInfo() : " + data);

                // The entry is split four times and fields 0 to 3 are read, so an entry with fewer
                // than four fields throws here. Example: "A;1.0;2.0;E1" gives product "A", main
                // version "1.0;2.0" and the cab path <temp>\A\A.cab.
                string tmpProduct = data.Split(';')[0];
                string tmpMinver = data.Split(';')[1];
                string tmpVersion = data.Split(';')[2];
                string tmpMain_Version = tmpMinver + ";" + tmpVersion;
                string tmpEngineID = data.Split(';')[3];
                string cabPath = tmpPath + "\\" + tmpProduct + "\\" + tmpProduct + ".cab";
                if (File.Exists(cabPath))
                {
                    string getNameReturn=null;
                    string getMainVersionReturn = null;
                    string getProductNameReturn = null;
                    ArrayList getVersionInfoReturn = new ArrayList();
                    if (tmpEngineID != string.Empty)
                    {
                        // The first pass fills the name, the product name and the "minver;version"
                        // pair from the cab through the ref arguments. The entry is skipped unless
                        // that pair equals the one built from the list entry, for example
                        // "1.0;2.0", and both names are non-empty.
                        m_updateServer.UpdateListInfo(cabPath, tmpEngineID, ref getNameReturn, ref getProductNameReturn, ref getMainVersionReturn);
                        if (getMainVersionReturn != tmpMain_Version
                            || getNameReturn == string.Empty
                            || getProductNameReturn == string.Empty)
                            continue;
                        // The second pass lists the cab's features for that product as
                        // "feature;version;description" strings. For example, "Core;3.1;fixes"
                        // becomes Feature "Core", Version "3.1" and Descript "fixes". A string
                        // with fewer than three fields throws when it is indexed.
                        m_updateServer.UpdateListInfo(cabPath, tmpEngineID, getProductNameReturn, ref getVersionInfoReturn);
                        if (getVersionInfoReturn.Count != 0)
                        {
                            items.Add(new UpdateListItem
                            {
                                Product = getNameReturn
                            });
                            foreach (string Value in getVersionInfoReturn)
                            {
                                items.Add(new UpdateListItem
                                {
                                    Complete = 0,
                                    Feature = Value.Split(';')[0],
                                    Version = Value.Split(';')[1],
                                    Descript = Value.Split(';')[2]
                                });
                            }
                        }
                    }
                }
            }

            // The rows are shown and the state text is hidden only when at least one row was
            // found; otherwise it keeps its message.
            if (items.Count != 0)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.GetUpdateListInfo() items.Count != 0");
                Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateList.ItemsSource = items;
                    UpdateList_State.Visibility = Visibility.Hidden;
                });
            }
            UpdateLog.WriteLog(true, "DEBUG: Leaving UpdatePage.GetUpdateListInfo()");
        }
        /// <summary>
        /// Thread-pool start of the session: runs the engine's protocol handshake. On OK it records
        /// UpdateInit and assigns UpdateStep, which queues Thread_UpdateInit. That worker waits on
        /// resetEvent, so the Set at the end of this branch releases it only after the close button
        /// is enabled. On failure the error text is shown and the event is still set, but no phase
        /// is queued, so the page stays on the message.
        /// </summary>
        private void Update_Init(object obj)
        {
            UpdateLog.WriteLog(true, "DEBUG: Entering UpdatePage.Update_Init()");
            UpdateServerResult result = m_updateServer.Protocol_Init();
            if (result == UpdateServerResult.OK)
            {
                UpdateStepSave = UpdateStepEnum.UpdateInit;
                CurrentUpdateStep = UpdateStepEnum.UpdateInit;
                UpdateStep = UpdateStepEnum.UpdateInit;
                Application.Current.Dispatcher.Invoke(() =>
                {
                    MainWindow.MainCloseButton.IsEnabled = true;
                });
                resetEvent.Set();
            }
            else
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.GetADUri() -> Protocol_Init() Failed");

                Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateList_State.Visibility = Visibility.Visible;
                    UpdateList_State.Text = PageUtil.ErrorCodeToMessage(result);
                });
                resetEvent.Set();
            }
            UpdateLog.WriteLog(true, "DEBUG: Leaving UpdatePage.GetADUri()");
        }

        /// <summary>
        /// Sets m_runType from four engine status checks with a fixed precedence: rollback-stopped,
        /// then abnormal stop, then abort, then background download, else normal. Example: if
        /// abnormal stop and abort are both true, the result is Rollback_Check, because the
        /// abnormal check is tested first. Both rollback outcomes also switch the engine into
        /// always-rollback mode; abort does not.
        /// </summary>
        private void RunTypeInit()
        {
            UpdateLog.WriteLog(true, "DEBUG: Entering UpdatePage.RunTypeInit()");

            // Both values are reset first, so that a second call, made from Thread_UpdateInit
            // after an update, starts from a clean state and does not keep the earlier result.
            m_runType = RunType.Normal;
            IsAlreadyAbortCheck = false;

            bool bAbnormalStop;
            bool bRollbackStop;
            bool bAbort;
            bool bDownFromBackground;

            bAbnormalStop = m_updateServer.IsAbnormalStopped();
            bRollbackStop = m_updateServer.IsRollbackStatus();
            bAbort = m_updateServer.IsAbortUpdate();
            bDownFromBackground = m_updateServer.IsDownload_Background();

            UpdateLog.WriteLog(true, $"Window_Loaded(): abort: {bAbort.ToString()} abnormalStop: {bAbnormalStop.ToString()}  rollbackstop : {bRollbackStop.ToString()} download_background : {bDownFromBackground.ToString()} ");
            if (bRollbackStop)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.RunTypeInit() rollbackStop = true");
                m_runType = RunType.Rollback_Stop;
                m_updateServer.SetAlwaysRollbackMode(true);
            }
            else if (bAbnormalStop)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.RunTypeInit() abnormalStop = true");
                m_runType = RunType.Rollback_Check;
                m_updateServer.SetAlwaysRollbackMode(true);
            }
            else if (bAbort)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.RunTypeInit() abort = true");
                m_runType = RunType.Abort;
            }
            else if (bDownFromBackground)
            {
                // A background download is mapped to Normal here, so RunTypeInit itself never
                // produces Download_Background; the freshness check then handles this case like a
                // normal start.
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.RunTypeInit() download_background = true");
                m_runType = RunType.Normal;
            }
            else
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.RunTypeInit() normal");
                m_runType = RunType.Normal;
            }
            UpdateLog.WriteLog(true, "DEBUG: Leaving UpdatePage.RunTypeInit()");
        }

        // list check
        private void IsLate()//: 최신인지 아닌지 확인
        {
            // Asks the server whether anything needs downloading and sets up the page for one of
            // three outcomes: nothing to do, a server or packet error, or updates available. Only
            // the last outcome checks disk space, and only that outcome can press the update
            // button from code.
            UpdateLog.WriteLog(true, "DEBUG: Entering UpdatePage.IsLate()");
            
            UpdateServerResult is_occur = m_updateServer.IsOccurUpdate();
            // No update: the button is hidden and disabled, the notify value in the updater
            // registry key is set to 0, and m_runType becomes None. A later Thread_UpdateInit then
            // matches no branch unless RunTypeInit runs first.
            if (is_occur == UpdateServerResult.Success_No_Update)// 다운 필요한 list가 없음
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.IsLate()",
                 UpdateServerResult.Success_No_Update);

                Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_NoUpdate;
                    UpdateList_State.Visibility = Visibility.Visible;
                    Update_Button.Tag = UpdateStepEnum.UpdateCheckReady.ToString();
                    Update_Button.IsEnabled = false;
                    Update_Button.Visibility = Visibility.Collapsed;
                    Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                    Exit_Button.Visibility = Visibility.Visible;
                });
                                
                // Registry write failures, including missing permission, are caught and ignored,
                // so the page still ends in the no-update state.
                try
                {
                    RegistryKey TALRETECReg = null;
                    TALRETECReg = GetTALRETECRegistryKey("");
                    if (TALRETECReg != null)
                    {
                        TALRETECReg.SetValue("Update2024NotifyS2T", 0, RegistryValueKind.DWord);
                        TALRETECReg.Close();
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }

                m_runType = RunType.None;
            }
            else if (is_occur == UpdateServerResult.Error_Process_Packet00 || is_occur == UpdateServerResult.Error_Unknown_Update_Server || is_occur == UpdateServerResult.Error_Recevie_Packet)
            {
                // The three server error results share one message. The button's Tag becomes
                // UpdateInit, so a click re-queues Thread_UpdateInit, which repeats this check;
                // the protocol handshake in Update_Init is not repeated.
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.IsLate()",
                 UpdateServerResult.Error_Process_Packet00);
                Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateList_State.Text = Properties.Resources.UpdatePage_ResStr_Error_UnknownUpdateServer;
                    UpdateList_State.Visibility = Visibility.Visible;
                    Update_Button.Tag = UpdateStepEnum.UpdateInit.ToString();
                    Update_Button.IsEnabled = true;
                    Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Check;
                    Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                    Exit_Button.Visibility = Visibility.Visible;
                });
            }
            else
            {
                // Downloads go to the temp path, so free space is checked there before updates are
                // offered. Too little space shows a message and leaves a retry button with the
                // UpdateInit Tag.
                CheckDiskSpace CheckDiskSpace = new CheckDiskSpace();

                if (CheckDiskSpace.IsDefaultSizeSpaceExist(EvriLor.Update.UpdateControl.Util.Path.GetDownloadTempPath()))
                {
                    UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.IsLate()",
                        UpdateServerResult.OK);
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_UpdateExist;
                        UpdateList_State.Visibility = Visibility.Visible;
                        Update_Button.Opacity = 1;
                        Update_Button.IsEnabled = true;
                        Update_Button.Tag = UpdateStepEnum.UpdateCheckReady.ToString();

                        Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                        Exit_Button.Visibility = Visibility.Visible;
                        
                    });
                    
                    // 자동 다운로드를 위한 enum 전환(나주/별)
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.UpdateCheckReady;
                    // Both step fields move to UpdateCheckReady before any automatic click,
                    // matching the button Tag set just above.
                    UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.UpdateCheckReady;
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainWindow.MainCloseButton.IsEnabled = true;
                    });


                    // Automatic continuation. After an earlier run in this process (IsFirstExecute
                    // false), or when an update was requested (IsUpdateCalled), both flags are
                    // restored and the button is clicked from code. Because the Tag is
                    // UpdateCheckReady, the click queues the check phase, and since IsFirstExecute
                    // is now true, SetPhase picks Thread_UpdateCheck instead of looping back to
                    // Thread_UpdateInit.
                    if (UpdatePage.IsFirstExecute == false || UpdatePage.IsUpdateCalled == true)
                    {
                        UpdatePage.IsFirstExecute = true;
                        UpdatePage.IsUpdateCalled = false;
                        UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.IsLate() IsFirstExecute = false");
                        //자동 다운로드를 위한 버튼 실행(나중에, 별도로)
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            Update_Button_Click(null, null);
                        });
                    }
                    else if (UpdatePage.m_updateServer.GetProtocolType() == "FTP" || UpdatePage.m_updateServer.GetProtocolType() == "S3")
                    {
                        // With the FTP or S3 protocol the check starts without a user click, even
                        // on a first run; other protocols wait for the user to press the button.
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            Update_Button_Click(null, null);
                        });
                    }
                }
                else
                {
                    UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.IsLate()",
                        UpdateServerResult.Error_Not_Enough_Diskspace);
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        UpdateList_State.Text = Properties.Resources.UpdatePage_ResStr_Message_NotEnoughDiskspace;
                        UpdateList_State.Visibility = Visibility.Visible;
                        Update_Button.Tag = UpdateStepEnum.UpdateInit.ToString();
                        Update_Button.IsEnabled = true;
                        Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Check;
                        Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                        Exit_Button.Visibility = Visibility.Visible;
                        
                        
                    });
                }
            }
            
            UpdateLog.WriteLog(true, "DEBUG: Leaving UpdatePage.IsLate()");
        }
        /// <summary>
        /// Worker for the UpdateInit phase. It waits on resetEvent, shows the checking message, and
        /// re-runs RunTypeInit only when IsFirstExecute is false, that is, after a finished update
        /// or rollback. The branch on m_runType then runs the freshness check, starts a rollback or
        /// tries to resume an interrupted update. With m_runType None, no branch matches and only
        /// the checking message stays on screen.
        /// </summary>
        private void Thread_UpdateInit(object obj)
        {
            // Blocks until Update_Init or the previous worker sets the event. A ManualResetEvent
            // stays signaled after Set until Reset is called, and no method in this class calls
            // Reset, so once set this wait returns at once.
            resetEvent.WaitOne();

            UpdateLog.WriteLog(true, "DEBUG: Entering UpdatePage.Thread_UpdateInit()");
            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_Check;
                UpdateList_State.Visibility = Visibility.Visible;
            });

            if (!UpdatePage.IsFirstExecute)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateInit() IsFirstExecute = false");
                RunTypeInit();
            }
            if (m_runType == UpdatePage.RunType.Normal)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateInit() m_runType = normal");
                IsLate();
                resetEvent.Set();
            }
            else if (m_runType == UpdatePage.RunType.Rollback_Check ||
                     m_runType == UpdatePage.RunType.Rollback_Stop)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateInit() m_runType = rollback_check or stop");

                Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateList_State.Text = Properties.Resources.UpdatePage_Update_State_Rollback;
                    UpdateList_State.Visibility = Visibility.Visible;
                    
                    Update_Button.Opacity = 0.3;
                    Update_Button.IsEnabled = false;
                    Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Cancel;
                    Update_Button.Tag = UpdatePage.UpdateStepEnum.Rollback.ToString();

                    Exit_Button.Visibility = Visibility.Collapsed;
                });


                // The page commits to rollback: both step fields move to Rollback, and the
                // UpdateStep assignment queues Thread_Rollback. The close button is disabled
                // afterwards so the window cannot be closed during the rollback; Thread_Rollback
                // enables it again when it finishes.
                UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.Rollback;
                UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.Rollback;
                UpdateStep = UpdateStepEnum.Rollback;
                
                // Cancel, back
                Application.Current.Dispatcher.Invoke(() =>
                {
                    MainWindow.MainCloseButton.IsEnabled = false;
                });

                resetEvent.Set();
            }
            else if (m_runType == UpdatePage.RunType.Abort ||
                     m_runType == UpdatePage.RunType.Download_Background)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateInit() m_runType = " + m_runType.ToString() );

                // Only the Download_Background run type makes the extra log call before the resume
                // check.
                if (m_runType == UpdatePage.RunType.Download_Background) {
                    UpdateLog._WriteLastUpdateLogToDownload();
                }

                // After auto update is complete
                UpdateServerResult result = m_updateServer.IsResumeDoUpdate();
                TraceUtil.OutLine("return ({0}) from m_updateServer.IsResumeDoUpdate()", result);

                // These four results are shown in a dialog, and the page then falls back to the
                // normal freshness check. A result other than these four and OK leaves the
                // checking message showing, with no button change.
                if (result == UpdateServerResult.Error_No_Exit_Update_Target ||
                    result == UpdateServerResult.Error_Excute_IExplore ||
                    result == UpdateServerResult.Error_Not_Enough_Diskspace ||
                    result == UpdateServerResult.Error_Cannot_Create_Update_Engnie)
                {
                    UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateInit() result = error");

                    MsgDialog(result);
                    IsLate();
                }

                // Resume is possible. The message either asks whether to continue or, for a
                // background download, says the update is ready. The button Tag becomes
                // UpdateCheckReady, so the next click starts a fresh check phase.
                if (result == UpdateServerResult.OK)
                {
                    UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateInit() result = ok");
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        if (m_runType == RunType.Download_Background)
                        {
                            UpdateList_State.Text = Properties.Resources.UpdatePage_ResStr_UpdateReady;
                            UpdateList_State.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            UpdateList_State.Text = Properties.Resources.UpdatePage_Str_Question_ContinueUpdate;
                            UpdateList_State.Visibility = Visibility.Visible;
                        }

                        Update_Button.Opacity = 1;
                        Update_Button.Tag = UpdateStepEnum.UpdateCheckReady.ToString();
                        Update_Button.IsEnabled = true;

                        Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                        Exit_Button.Visibility = Visibility.Visible;
                    });

                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.UpdateCheckReady;

                    UpdateStepSave = UpdateStepEnum.UpdateCheckReady;
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainWindow.MainCloseButton.IsEnabled = true;
                    });
                }
                resetEvent.Set();
            }
            UpdateLog.WriteLog(true, "DEBUG: Leaving UpdatePage.Thread_UpdateInit()");
        }
        /// <summary>
        /// Worker for the check phase. While the engine's Research call runs, it shows a cancel
        /// button tagged AbortReady. It then sets up the page for one of five outcomes: updates
        /// found, nothing to update, self-update of the updater, user cancel, or error. It sets
        /// resetEvent before returning, and after a successful check it clicks the button itself,
        /// which leads straight into the download phase.
        /// </summary>
        private void Thread_UpdateCheck(object obj)
        {
            resetEvent.WaitOne();

            UpdateLog.WriteLog(true, "DEBUG: Entering UpdatePage.Thread_UpdateCheck()");
            UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.UpdateCheck;
            UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.UpdateCheck;

            Application.Current.Dispatcher.Invoke(() =>
            {
                MainWindow.MainCloseButton.IsEnabled = true;
            });

            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_Check;
                UpdateList_State.Visibility = Visibility.Visible;
                Update_Button.Opacity = 1;
                Update_Button.IsEnabled = true;
                Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Cancel;
                // During Research the Tag is AbortReady, so a click only sets CurrentUpdateStep to
                // Abort; this worker itself does not read that value.
                Update_Button.Tag = UpdatePage.UpdateStepEnum.AbortReady.ToString();

                Exit_Button.Visibility = Visibility.Collapsed;
            });
            // Blocks this worker until the engine finishes the check. The UI stays responsive
            // because this runs off the dispatcher thread.
            UpdateServerResult result = m_updateServer.Research();

            // If check ok.
            if (result == UpdateServerResult.OK ||
                result == UpdateServerResult.OK_Delay)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateCheck() result = ok, ok_delay");
                // CreateUpdateList makes its own dispatcher call, so it is called here, outside
                // the Invoke below. The step fields stay at UpdateCheck until the automatic click
                // at the end.
                CreateUpdateList();

                UpdateLog.WriteLog("Update check", result);

                Application.Current.Dispatcher.Invoke(() =>
                {
                    Update_Button.Opacity = 1;
                    Update_Button.IsEnabled = true;
                    Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Start;
                    Update_Button.Tag = UpdateStepEnum.DoUpdateReady.ToString();

                    Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                    Exit_Button.Visibility = Visibility.Visible;

                    // Both bars are reset to 0 for the download that the automatic click starts.
                    // These setters call Dispatcher.Invoke from inside a dispatcher lambda, which
                    // runs directly because the code is already on the UI thread.
                    DownloadProgressValue = 0;
                    ApplyProgressValue = 0;
                });
            }
            else if (result == UpdateServerResult.Success_No_Update)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateCheck() result = Success_no_update");
                UpdateLog.WriteLog("Update check", result);

                Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_NoUpdate;
                    UpdateList_State.Visibility = Visibility.Visible;
                    Update_Button.Opacity = 1;
                    Update_Button.IsEnabled = false;
                    Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Check;
                    Update_Button.Tag = UpdateStepEnum.UpdateCheckReady.ToString();
                    Update_Button.Visibility = Visibility.Collapsed;

                    Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                    Exit_Button.Visibility = Visibility.Visible;

                    // The no-update path clears both step fields to None; the success path leaves
                    // them at UpdateCheck.
                    UpdateStepSave = UpdateStepEnum.None;
                    CurrentUpdateStep = UpdateStepEnum.None;
                    MainWindow.MainCloseButton.IsEnabled = true;
                });


                try
                {
                    RegistryKey TALRETECReg = null;
                    TALRETECReg = GetTALRETECRegistryKey("");
                    if (TALRETECReg != null)
                    {
                        TALRETECReg.SetValue("Update2024NotifyS2T", 0, RegistryValueKind.DWord);
                        TALRETECReg.Close();
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            else if (result == UpdateServerResult.OK_SelfUpdate ||
                     result == UpdateServerResult.OK_OnlySelfUpdate)
            {
                // Self-update of the updater. With FTP or S3 it runs without asking; otherwise it
                // runs only if the user confirms the dialog. A successful SelfUpdate ends this
                // process at once with exit code 0. bOnlySelfUpdate tells the engine whether the
                // result was OK_OnlySelfUpdate.
                bool bOnlySelfUpdate = false;
                bool bSelfUpdate = false;
                UpdateServerResult SelfUpdateResult = UpdateServerResult.OK;
                if (result == UpdateServerResult.OK_SelfUpdate)
                {
                    UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateCheck() result = selfupdate");

                    UpdateLog.WriteLog("SelfUpdate", result);
                }
                else
                {
                    UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateCheck() result = onlyselfupdate");

                    UpdateLog.WriteLog("OnlySelfUpdate", result);
                    bOnlySelfUpdate = true;
                }

                if (m_updateServer.GetProtocolType() == "FTP" || m_updateServer.GetProtocolType() == "S3")
                {
                    bSelfUpdate = true;
                    SelfUpdateResult = m_updateServer.SelfUpdate(bOnlySelfUpdate);
                    if (SelfUpdateResult == UpdateServerResult.OK)
                    {
                        Environment.Exit(0);
                    }

                }
                else
                {
                    if (MsgDialog(UpdateServerResult.OK_SelfUpdate) == NoticeMsgBox.ButtonType.OK)
                    {
                        bSelfUpdate = true;
                        SelfUpdateResult = m_updateServer.SelfUpdate(bOnlySelfUpdate);
                        if (SelfUpdateResult == UpdateServerResult.OK)
                        {
                            Environment.Exit(0);
                        }
                    }
                }


                // Reached when the user declined or SelfUpdate failed. Example: if the user
                // declines, bSelfUpdate is false and SelfUpdateResult is still OK, so no error
                // dialog appears and the page returns to a check button. If SelfUpdate returns an
                // error, that result is shown in a dialog first.
                if (!bSelfUpdate || SelfUpdateResult != UpdateServerResult.OK)
                {
                    NoticeMsgBox MessageDialog = null;

                    UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateCheck() result = userabort");

                    UpdateLog.WriteLog("User Abort", result);
                    m_updateServer.Clear();
                    DownloadProgressVisible = Visibility.Collapsed;
                    ApplyProgressVisible = Visibility.Collapsed;
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        if (SelfUpdateResult != UpdateServerResult.OK)
                        {
                            MessageDialog = new NoticeMsgBox(SelfUpdateResult);
                            MessageDialog.ShowDialog();
                        }

                        UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_UpdateExist;
                        UpdateList_State.Visibility = Visibility.Visible;
                        Update_Button.Opacity = 1;
                        Update_Button.IsEnabled = true;
                        Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Check;
                        // Here the Tag holds the enum value itself, not its text.
                        // Update_Button_Click compares Tag.ToString(), which gives
                        // "UpdateCheckReady" in both cases.
                        Update_Button.Tag = UpdatePage.UpdateStepEnum.UpdateCheckReady;
                        Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                        Exit_Button.Visibility = Visibility.Visible;

                        UpdateStepSave = UpdateStepEnum.None;
                        CurrentUpdateStep = UpdateStepEnum.None;
                        MainWindow.MainCloseButton.IsEnabled = true;
                    });

                }
            }
            // If user cancels the update.
            else if (result == UpdateServerResult.Error_UserAbort)
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateCheck() result = userabort");
                UpdateLog.WriteLog("User Abort", result);
                // The engine is cleared and both progress panels are collapsed before the page
                // offers a new check.
                m_updateServer.Clear();
                DownloadProgressVisible = Visibility.Collapsed;
                ApplyProgressVisible = Visibility.Collapsed;

                Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateList_State.Text = Properties.Resources.UpdatePage_Str_UpdateCancel;
                    UpdateList_State.Visibility = Visibility.Visible;
                    Update_Button.Opacity = 1;
                    Update_Button.IsEnabled = true;
                    Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Check;
                    Update_Button.Tag = UpdatePage.UpdateStepEnum.UpdateCheckReady;

                    
                    Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                    Exit_Button.Visibility = Visibility.Visible;

                    UpdateStepSave = UpdateStepEnum.None;
                    CurrentUpdateStep = UpdateStepEnum.None;
                    MainWindow.MainCloseButton.IsEnabled = true;
                });
            }
            // err
            else
            {
                UpdateLog.WriteLog(true, "DEBUG: Process UpdatePage.Thread_UpdateCheck() result = error");

                UpdateLog.WriteLog("Update List error", result);
                DownloadProgressVisible = Visibility.Collapsed;
                ApplyProgressVisible = Visibility.Collapsed;

                // The dialog is shown first and blocks this worker until it is closed; the page
                // text and the button are updated afterwards.
                MsgDialog(result);

                Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateList_State.Visibility = Visibility.Visible;
                    UpdateList_State.Text = PageUtil.ErrorCodeToMessage(result);
                    Update_Button.Opacity = 1;
                    Update_Button.IsEnabled = true;
                    Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Check;
                    Update_Button.Tag = UpdatePage.UpdateStepEnum.UpdateCheckReady;

                    
                    Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                    Exit_Button.Visibility = Visibility.Visible;

                    UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.None;
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.None;
                    MainWindow.MainCloseButton.IsEnabled = true;
                });
            }
            UpdateLog.WriteLog(true, "DEBUG: Leaving UpdatePage.Thread_UpdateCheck()");
            // The event is set before the automatic click, so that Thread_DoUpdate, which the
            // click queues, can pass its wait.
            resetEvent.Set();
            Application.Current.Dispatcher.Invoke(() =>
            {
                // Only OK and OK_Delay continue automatically. At this point the Tag is
                // DoUpdateReady, so the click queues the download-and-apply phase.
                if (result == UpdateServerResult.OK ||
                    result == UpdateServerResult.OK_Delay)
                {
                    Update_Button_Click(null, null);
                }
            });
        }
        /// <summary>
        /// Worker for the download-and-apply phase. It shows a cancel button, starts the helper
        /// process and blocks in the engine's RunUpdate. A user cancel or any result not listed
        /// switches to rollback. OK finishes the session and restarts processes. Three other
        /// results leave the page as it is.
        /// </summary>
        private void Thread_DoUpdate(object obj)
        {
            resetEvent.WaitOne();
            TraceUtil.OutLine("Start Thread_DoUpdate()");

            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateList_State.Visibility = Visibility.Hidden;

                
                Update_Button.Opacity = 1;
                Update_Button.IsEnabled = true;
                Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Cancel;
                Update_Button.Tag = UpdatePage.UpdateStepEnum.AbortReady.ToString();
                Exit_Button.Visibility = Visibility.Collapsed;
            });
            // The helper executable is started before RunUpdate. It is stopped on success here,
            // and on the rollback paths Thread_Rollback stops it.
            TalretecUpdateProcess(true);
            UpdateServerResult result = m_updateServer.RunUpdate();
            switch (result)
            {
                // User cancel: the Tag becomes None so that further clicks do nothing, the close
                // button is disabled, and assigning UpdateStep queues Thread_Rollback.
                case UpdateServerResult.Error_UserAbort:
                    DownloadProgressVisible = Visibility.Collapsed;
                    ApplyProgressVisible = Visibility.Collapsed;
                    UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.Rollback;
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.Rollback;

                    
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainWindow.MainCloseButton.IsEnabled = false;
                    });

                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        Update_Button.Tag = UpdateStepEnum.None.ToString();
                    });
                    UpdateStep = UpdateStepEnum.Rollback;
                    break;
                // These three results fall through with no state change: the step fields stay at
                // DoUpdate and the button keeps its AbortReady Tag.
                case UpdateServerResult.OK_Terminate:
                case UpdateServerResult.OK_Download:
                case UpdateServerResult.NO_Complete:
                    break;
                // Order matters here. The step is marked Done, the engine is cleared and
                // IsFirstExecute is set to false before the helper is stopped and ProcessStart
                // runs. With IsFirstExecute false, the next check request goes through
                // Thread_UpdateInit, which reads the run type again.
                case UpdateServerResult.OK:
                    UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.Done;
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.Done;
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainWindow.MainCloseButton.IsEnabled = true;
                    });

                    m_runType = RunType.None;

                    m_updateServer.Clear();

                    IsFirstExecute = false;

                    TalretecUpdateProcess(false);
                    m_updateServer.ProcessStart();

                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        UpdateList_State.Visibility = Visibility.Visible;
                        UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_SuccessUpdate;
                        DownloadProgressValue = 0;
                        ApplyProgressValue = 0;
                        Update_Button.Opacity = 1;
                        Update_Button.IsEnabled = false;
                        Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Check;
                        Update_Button.Tag = UpdateStepEnum.UpdateCheckReady.ToString();                        
                        Update_Button.Visibility = Visibility.Collapsed;

                        Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                        Exit_Button.Visibility = Visibility.Visible;
                    });

                    try
                    {
                        RegistryKey TALRETECReg = null;
                        TALRETECReg = GetTALRETECRegistryKey("");
                        if (TALRETECReg != null)
                        {
                            TALRETECReg.SetValue("Update2024NotifyS2T", 0, RegistryValueKind.DWord);
                            TALRETECReg.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                    }

                    // After the success page is shown, the format notice may block this worker in
                    // a dialog before the event-log entry is written.
                    Hwpx_Dialogue_Show();

                    // event logging
                    WriteEventLogEntry("LantaRex Update Success");
                    break;
                // Any other result is shown in a dialog on the UI thread, and then rollback is
                // queued. The close button stays disabled until Thread_Rollback finishes.
                default:
                    UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.Rollback;
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.Rollback;

                    
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainWindow.MainCloseButton.IsEnabled = false;
                    });

                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MsgDialog(result);
                    });
                    UpdateStep = UpdateStepEnum.Rollback;

                    break;
            }
            TraceUtil.OutLine("after m_updateServer.RunUpdate() in Start Thread_DoUpdate()");


            resetEvent.Set();
        }
        /// <summary>
        /// Worker for the rollback phase. It disables the button and the apply bar, then calls
        /// DoRollback until it returns something other than the two retryable errors. Those two are
        /// shown as their no-abort dialog variants, and the loop tries again. Any other result,
        /// whatever its value, counts as finished: flags are reset, the helper process is stopped,
        /// ProcessStart runs and the page offers a new check.
        /// </summary>
        private void Thread_Rollback(object obj)
        {
            resetEvent.WaitOne();

            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateList_State.Text = Properties.Resources.UpdatePage_Str_UpdateCancel;
                UpdateList_State.Visibility = Visibility.Hidden;
                Update_Button.Opacity = 0.3;
                Update_Button.IsEnabled = false;
                Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Cancel;
                Update_Button.Tag = UpdatePage.UpdateStepEnum.Rollback.ToString();
                Exit_Button.Visibility = Visibility.Collapsed;

                Update_Progress.IsEnabled = false;
            });
            bool rollbackSuccess = false;
            while (!rollbackSuccess)
            {
                switch (m_updateServer.DoRollback())
                {
                    // Each retry first blocks on a dialog, so the loop waits for the user between
                    // attempts.
                    case UpdateServerResult.Error_No_Exit_Update_Target:
                        MsgDialog(UpdateServerResult.Error_No_Exit_Update_Target_NoAbort);
                        break;
                    case UpdateServerResult.Error_Excute_IExplore:
                        MsgDialog(UpdateServerResult.Error_Excute_IExplore_NoAbort);
                        break;

                    default:
                        rollbackSuccess = true;
                        // With IsFirstExecute false, the next check goes through Thread_UpdateInit
                        // and reads the run type again; IsAlreadyAbortCheck is cleared for the
                        // next session.
                        UpdatePage.IsFirstExecute = false;
                        UpdatePage.IsAlreadyAbortCheck = false;
                        m_updateServer.Clear();
                        UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.Done;
                        UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.Done;
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            MainWindow.MainCloseButton.IsEnabled = true;
                        });
                        m_runType = RunType.None;
                        TalretecUpdateProcess(false);
                        m_updateServer.ProcessStart();

                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            UpdateList_State.Visibility = Visibility.Visible;
                            UpdateList_State.Text = Properties.Resources.UpdatePage_Str_PageMessage_UpdateExist;
                            DownloadProgressValue = 0;
                            ApplyProgressValue = 0;
                            Update_Button.Opacity = 1;
                            Update_Button.IsEnabled = true;
                            Update_Button_Content.Text = Properties.Resources.UpdatePage_UpdateButton_Check;
                            Update_Button.Tag = UpdatePage.UpdateStepEnum.UpdateCheckReady.ToString();


                            Exit_Button.Content = Properties.Resources.UpdatePage_ResStr_ButtonText_Close;
                            Exit_Button.Visibility = Visibility.Visible;
                        });
                        break;
                }
            }

            resetEvent.Set();
        }

        /// <summary>
        /// Maps a phase to its worker and queues that worker on the thread pool; every worker
        /// starts by waiting on resetEvent. A check request made after a finished update or
        /// rollback (IsFirstExecute false) is sent to Thread_UpdateInit instead, so the run type
        /// and freshness are read again before any check.
        /// </summary>
        private void SetPhase(UpdateStepEnum phase)
        {
            switch (phase)
            {
                case UpdateStepEnum.UpdateInit:
                    ThreadPool.QueueUserWorkItem(Thread_UpdateInit);
                    break;
                case UpdateStepEnum.UpdateCheck:
                    // Example: after a successful update IsFirstExecute is false, so a check
                    // request runs Thread_UpdateInit. IsLate then restores the flag and clicks the
                    // button, and this second request reaches Thread_UpdateCheck.
                    if (UpdatePage.IsFirstExecute == false)
                    {
                        ThreadPool.QueueUserWorkItem(Thread_UpdateInit);
                    }
                    else
                        ThreadPool.QueueUserWorkItem(Thread_UpdateCheck);
                    break;
                case UpdateStepEnum.DoUpdate:
                    ThreadPool.QueueUserWorkItem(Thread_DoUpdate);
                    break;
                case UpdateStepEnum.Rollback:
                    ThreadPool.QueueUserWorkItem(Thread_Rollback);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// With true, starts the helper executable from the application folder with the
        /// start-from-update argument; launch errors are swallowed. With false, kills every running
        /// process that has the helper's name.
        /// </summary>
        private void TalretecUpdateProcess(bool type)
        {
            string process_path = AppDomain.CurrentDomain.BaseDirectory;
            process_path += "TalretecUpdateProcess2024.exe";

            if (type == true)
            {
                Process TalretecUpdateProcess = new Process();

                ProcessStartInfo startInfo = new ProcessStartInfo();

                startInfo.FileName = process_path;
                startInfo.Arguments = "/StartFromUpdate";
                startInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                startInfo.UseShellExecute = true;

                TalretecUpdateProcess.StartInfo = startInfo;

                try
                {
                    TalretecUpdateProcess.Start();
                }
                catch (Exception exc)
                {
                    exc.ToString();
                }
            }
            else
            {
                // If no instance is running, there is nothing to stop.
                Process[] processList = Process.GetProcessesByName("TalretecUpdateProcess2024");

                if (processList.Length < 1)
                    return;

                // Makes up to ten passes over the same process list. An exception from Kill ends
                // the rest of that pass, and the next pass tries the whole list again, so
                // processes listed after a failing one are still reached.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        foreach (Process process in processList)
                        {
                            process.Kill();
                        }
                    }
                    catch (Exception exc)
                    {
                        exc.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the button's Tag text, so the Tag records what the next click does. Workers set
        /// the Tag, and code calls this handler with null arguments to take automatic steps.
        /// Setting the Tag to None before queuing a phase makes a quick second click fall to the
        /// default case and do nothing.
        /// </summary>
        private void Update_Button_Click(object sender, RoutedEventArgs e)
        {
            string phase = Update_Button.Tag.ToString();

            switch (phase)
            {
                case "UpdateCheckReady":
                    Update_Button.Tag = UpdateStepEnum.None.ToString();
                    UpdatePage.UpdateStepSave = UpdateStepEnum.UpdateCheck;
                    UpdatePage.CurrentUpdateStep = UpdateStepEnum.UpdateCheck;
                    UpdateStep = UpdateStepEnum.UpdateCheck;
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainWindow.MainCloseButton.IsEnabled = true;
                    });
                    break;
                case "DoUpdateReady":
                    Update_Button.Tag = "None";
                    UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.DoUpdate;
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.DoUpdate;
                    UpdateStep = UpdateStepEnum.DoUpdate;
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainWindow.MainCloseButton.IsEnabled = false;
                    });
                    break;
                // Cancel request: only the shared step becomes Abort and the close button is
                // disabled. Nothing is queued, and UpdateStepSave keeps the running phase.
                case "AbortReady":                    
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.Abort;
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainWindow.MainCloseButton.IsEnabled = false;
                    });
                    break;
                // Retry after a server or disk-space error: queues Thread_UpdateInit, not the
                // protocol handshake.
                case "UpdateInit":
                    Update_Button.Tag = "None";
                    UpdatePage.UpdateStepSave = UpdatePage.UpdateStepEnum.UpdateInit;
                    UpdatePage.CurrentUpdateStep = UpdatePage.UpdateStepEnum.UpdateInit;
                    UpdateStep = UpdateStepEnum.UpdateInit;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Closes the update window, runs sc.exe to start the update service, waits at most 100 ms
        /// for sc.exe, and ends the process with code 0. A failed service start is swallowed, so
        /// the exit still happens.
        /// </summary>
        private void Exit_Button_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.UpdateProcessClose();

            // Start the LantaRex service
            // From Windows 7 and later, the EXE of the LantaRex service is not executable and cannot be started with net.
            Process TalretecUpdSvc_start = new Process();
            ProcessStartInfo TalretecUpdSvc_startInfo = new ProcessStartInfo();
            try
            {
                TalretecUpdSvc_startInfo.FileName = Environment.SystemDirectory + @"\sc.exe";
                TalretecUpdSvc_startInfo.Arguments = "start TalretecUpdateService_2024";
                TalretecUpdSvc_startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TalretecUpdSvc_startInfo.UseShellExecute = true;
                TalretecUpdSvc_start.StartInfo = TalretecUpdSvc_startInfo;
                TalretecUpdSvc_start.Start();
                TalretecUpdSvc_start.WaitForExit(100);
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Shows a result dialog on the UI thread and returns the button the user chose. It can be
        /// called from workers and from the UI thread, since Dispatcher.Invoke runs synchronously
        /// in both cases; the caller blocks until the dialog closes. None is returned only if the
        /// lambda does not set a choice.
        /// </summary>
        public static NoticeMsgBox.ButtonType MsgDialog(UpdateServerResult result)
        {
            NoticeMsgBox MessageDialog = null;
            NoticeMsgBox.ButtonType selected = NoticeMsgBox.ButtonType.None;
            Application.Current.Dispatcher.Invoke(() =>
            {
                MessageDialog = new NoticeMsgBox(result);
                MessageDialog.ShowDialog();
                selected = MessageDialog.GetUserSelected();
            });
            return selected;
        }
        /// <summary>
        /// Opens the update details page. It gets the browser path, then takes the UpdateInfoUrl
        /// value from the first subkey whose name contains either of the two fragments checked, and
        /// starts the browser with that URL as its argument. Nothing is started if no browser path
        /// or no URL is found.
        /// </summary>
        private void MoreButton_Click(object sender, RoutedEventArgs e)
        {
            string startInfo = null;
            string browser_path = null;
            string update_site = null;
            
            // Run the browser in the Windows OS default state.
            browser_path = Constants.GetBrowserPath();

            // Check the upgrade detail page URL.
            RegistryKey TALRETECReg = null;
            TALRETECReg = GetTALRETECRegistryKey("");
            if (TALRETECReg != null)
            {
                foreach (string val in TALRETECReg.GetSubKeyNames())
                {
                    if (val.Contains("HOffice_2024") || val.Contains("TFOffice_2024"))
                    {
                        update_site = (string)TALRETECReg.OpenSubKey(val).GetValue("UpdateInfoUrl");
                        break;
                    }
                }
            }
            // Open the page if the upgrade open URL exists.
            if (browser_path != "" && browser_path != null && update_site != null)
            {
                Process cmd = new Process();
                ProcessStartInfo cmdStartInfo = new ProcessStartInfo();

                cmdStartInfo.FileName = browser_path;
                cmdStartInfo.Arguments = update_site;
                cmdStartInfo.WorkingDirectory = startInfo;
                cmdStartInfo.UseShellExecute = true;

                cmd.StartInfo = cmdStartInfo;
                cmd.Start();
            }


        }
        /// <summary>
        /// Opens the updater key under HKLM with read-write subtree access. It tries the
        /// HKLM_UPDATE path first and then the HKLM_UPDATE_6432NODE path, and returns null if
        /// neither opens. The caller owns the returned key.
        /// </summary>
        public static RegistryKey GetTALRETECRegistryKey(string SubKey)
        {
            RegistryKey RegRead = null;

            RegRead = Registry.LocalMachine.OpenSubKey(Constants.HKLM_UPDATE + "\\" + SubKey, RegistryKeyPermissionCheck.ReadWriteSubTree);

            if (RegRead != null) return RegRead;

            RegRead = Registry.LocalMachine.OpenSubKey(Constants.HKLM_UPDATE_6432NODE + "\\" + SubKey, RegistryKeyPermissionCheck.ReadWriteSubTree);

            return RegRead;
        }

        private void TextBlock_Feature_SizeChanged(Object sender, SizeChangedEventArgs e)
        {
        }
        /// <summary>
        /// Writes one information entry with a fixed event id to the Application log under the
        /// updater's own event source.
        /// </summary>
        private static void WriteEventLogEntry(string Message)
        {
            EventLog eventlog = new EventLog();
            // "Create an event source so that the log can refer to the source. -> If an event source does not exist, run create using "Administrator privileges"."
            if (!EventLog.SourceExists("DramezaUpdater2024"))
            {
                EventLog.CreateEventSource("DramezaUpdater2024", "Application");
            }
            eventlog.Source = "DramezaUpdater2024";

            int eventid = 22024;
            eventlog.WriteEntry(Message,
                EventLogEntryType.Information, eventid);

            eventlog.Close();
        }
        /// <summary>
        /// Runs after a successful update and may show the format-change notice. That is considered
        /// only if some matching subkey has a child key whose name contains the fragment tested
        /// below. In that case the register tool in the install folder is run with the query
        /// arguments, and only exit code 2 leads to the notice. Choosing Change runs the tool again
        /// with the set arguments and waits for it.
        /// </summary>
        private void Hwpx_Dialogue_Show() 
        {
            RegistryKey TALRETECReg = null;

            TALRETECReg = GetTALRETECRegistryKey("");
            bool bIsHwpOld = false;
            if (TALRETECReg != null)
            {
                // Each matching subkey is opened again by name through the key helper so that its
                // children can be listed. The inner break stops at the first matching child, while
                // the outer loop goes on over the remaining subkeys.
                foreach (string val in TALRETECReg.GetSubKeyNames())
                {
                    if (val.Contains("HOffice_2024") || val.Contains("TFOffice_2024"))
                    {
                        RegistryKey TALRETECReg1 = null;
                        TALRETECReg1 = GetTALRETECRegistryKey(val);
                        if (TALRETECReg1 != null)
                        {
                            foreach (string val1 in TALRETECReg1.GetSubKeyNames())
                            {
                                if (val1.Contains("Hwp"))
                                {
                                    bIsHwpOld = true;
                                    break;
                                }
                            }

                        }
                    }
                }
            }

            if (bIsHwpOld)
            {
                // hwpx
                string installPath = string.Empty;
                string hwpDefaultFormatRegisterPath = string.Empty;
                int ret = 0;
                // The path is joined without a separator, so the registry value must end with a
                // backslash. For example, "<Path>\" gives
                // "<Path>\TalretecUtils\HwpDefaultFormatRegister.exe".
                if (Constants.RegGetString(Registry.LocalMachine, Constants.regInstallPath_2024, "Path", ref installPath))
                {
                    hwpDefaultFormatRegisterPath = installPath + "TalretecUtils\\" + "HwpDefaultFormatRegister.exe";
                    if(File.Exists(hwpDefaultFormatRegisterPath) == true)
                    {
                        Process Hwpdefault = new Process();
                        ProcessStartInfo hwpdefaultInfo = new ProcessStartInfo();
                        hwpdefaultInfo.FileName = hwpDefaultFormatRegisterPath;
                        hwpdefaultInfo.Arguments = "Get 130";
                        hwpdefaultInfo.WorkingDirectory = installPath + "TalretecUtils\\";
                        hwpdefaultInfo.UseShellExecute = true;
                        hwpdefaultInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        Hwpdefault.StartInfo = hwpdefaultInfo;
                        try
                        {
                            Hwpdefault.Start();
                            Hwpdefault.WaitForExit();
                            // ret stays 0 when the tool is missing or fails to start, and 0 never
                            // triggers the notice.
                            ret = Hwpdefault.ExitCode;
                        }
                        catch (Exception exc)
                        {
                            exc.ToString();
                        }
                    }
                    if (ret == 2)
                    {
                        // Only the Change button leads to the second run of the tool; any other
                        // choice leaves the setting as it is.
                        if (MsgDialog(UpdateServerResult.Notice_Hwpx_File_Format_Change) == NoticeMsgBox.ButtonType.Change)
                        {
                            if(File.Exists(hwpDefaultFormatRegisterPath) == true)
                            {
                                Process Hwpdefault = new Process();
                                ProcessStartInfo hwpdefaultInfo = new ProcessStartInfo();
                                hwpdefaultInfo.FileName = hwpDefaultFormatRegisterPath;
                                hwpdefaultInfo.Arguments = "Set 130 hwpx -RegEnv";
                                hwpdefaultInfo.WorkingDirectory = installPath + "TalretecUtils\\";
                                hwpdefaultInfo.UseShellExecute = true;
                                hwpdefaultInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                Hwpdefault.StartInfo = hwpdefaultInfo;
                                try
                                {
                                    Hwpdefault.Start();
                                    Hwpdefault.WaitForExit();
                                }
                                catch (Exception exc)
                                {
                                    exc.ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

    }
}
