/*
 * Keeps the list of open Hword frame windows and tracks which one is active, through a lazily
 * created shared instance. The list is kept in activation order: setting ActiveFrame moves that
 * frame to the end, and after a close or removal the last entry becomes active, so the most
 * recently activated remaining frame takes over. Frame creation is capped at 30 frames; it resets
 * HwordApp.LastError and sets it again on refusal, and new frames are appended before their own
 * Create runs. Lookups by proxy, window handle or document, per-document counts and indexes, and
 * caption refreshes all walk this same list.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Manager;
using HwordAppModule;
using Hnc.Office.Dlg;

namespace Hword
{
    public class HwordFrameManager
    {
        #region 私有变量

        /// <summary>
        /// Explicitly activated frame; it may be null while frames exist, and in that case
        /// ActiveFrame falls back to the first list entry.
        /// </summary>
        private HwordFrame activeFrame;
        /// <summary>
        /// All open frames in order of addition or activation; the last entry is the one most
        /// recently added or activated.
        /// </summary>
        private List<HwordFrame> Frames { get; set; }

        #endregion

        #region 属性

        public HwordFrame ActiveFrame
        {
            get
            {
                if (activeFrame != null) return activeFrame;
                //如果没有激活的窗口，则设置第一个窗口或者空窗口为激活窗口，保证必出现一个激活窗口
                if (Frames.Count != 0)
                {
                    return Frames[0];
                }

                return null;
            }
            set
            {
                // The field is set even when the value is not in the list, and that includes null,
                // which clears the explicit choice.
                activeFrame = value;
                // A listed frame is moved to the end so the list stays in activation order; when
                // Remove returns false (an unlisted frame or null) nothing is re-appended, so an
                // unknown frame is never added here.
                if (!Frames.Remove(value)) return;
                Frames.Add(value);
            }
        }
        #endregion
        #region 构造\析构
        public HwordFrameManager()
        {
            Frames = new List<HwordFrame>();
        }

        #endregion

        #region 方法

        #region 获取

        /// <summary>
        /// 根据Proxy获取窗口
        /// </summary>
        /// <param name="frameProxy">窗口Proxy</param>
        public HwordFrame GetFrame(HwordFrameProxy frameProxy)
        {
            foreach (HwordFrame frame in Frames)
            {
                // Frames are compared by reference; the first match wins, and null is returned
                // when none matches.
                if (frame.FrameProxy == frameProxy)
                {
                    return frame;
                }
            }

            return null;
        }

        /// <summary>
        /// 根据窗口句柄，获取Frame
        /// </summary>
        /// <param name="frameHandle">窗口句柄</param>
        /// <returns>Frame</returns>
        public HwordFrame GetFrame(IntPtr frameHandle)
        {
            foreach (HwordFrame frame in Frames)
            {                
                if (frame.GetWindowHandle() == frameHandle)
                {
                    return frame;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取窗口个数
        /// </summary>
        public int GetFrameCount()
        {
            return Frames.Count;
        }

        /// <summary>
        /// 获取文档的窗口个数
        /// </summary>
        public int GetFrameCount(HwordDocProxy document)
        {
            var num = 0;
            foreach (HwordFrame frame in Frames)
            {
                if (frame.Document == document)
                {
                    ++num;
                }
            }

            return num;
        }

        /// <summary>
        /// 获取窗口在同一文档窗口中的索引 + 1
        /// </summary>
        public int GetFrameIndex(HwordFrame frame, HwordDocProxy document)
        {
            // Counts the document's frames up to and including the given one, giving a 1-based
            // position. With frames [A(doc1), B(doc2), C(doc1)], GetFrameIndex(C, doc1) counts A
            // and then C and returns 2. A frame not in the list gets the document's total frame
            // count, and a document with no frames gives 0.
            var num = 0;
            foreach (HwordFrame oneframe in Frames)
            {
                if (oneframe.Document == document)
                {
                    ++num;
                    if (oneframe == frame)
                    {
                        break;
                    }
                }
            }

            return num;
        }

        #endregion

        /// <summary>
        /// 更新标题栏
        /// </summary>
        /// <param name="document">文档</param>
        public void UpdateCaptionTitle(HwordDocProxy document = null)
        {
            foreach (HwordFrame frame in Frames)
            {
                if (document == null)
                {
                    //全更新
                    frame.UpdateCaptionTitle();
                }
                else if (frame.Document == document)
                {
                    //刷新对应文档下的所有窗口
                    frame.UpdateCaptionTitle();
                }
            }
        }

        /// <summary>
        /// 关闭窗口的函数
        /// </summary>
        /// <param name="frame">指定关闭某个frame</param>
        public void CloseFrame(HwordFrame frame = null)
        {
            // With no argument, the active frame is used, which falls back to the first frame
            // when none has been activated.
            if (frame == null)
                frame = ActiveFrame;

            // Closing the window may leave the frame open, so the list is only changed when
            // FrameClosed reports that the close went through.
            frame.FrameWindow.Close();
            if (frame.FrameClosed)
            {
                Frames.Remove(frame);
                if (Frames.Count != 0)
                {
                    // The last entry, which is the most recently activated remaining frame,
                    // becomes active; when none are left the explicit choice is cleared.
                    ActiveFrame = Frames[Frames.Count - 1];
                }
                else
                {
                    ActiveFrame = null;
                }
                frame = null;
            }
        }

        /// <summary>
        /// 从列表中移除子窗口, 并设定活动窗口
        /// </summary>
        /// <param name="frame">子窗口</param>
        public void RemoveFrame(HwordFrame frame)
        {
            // Unlike CloseFrame, this only updates the bookkeeping and does not close the window
            // itself.
            Frames.Remove(frame);           
            
            // The last remaining frame is activated; when none are left, the active frame is
            // cleared and the app releases its manager.
            if (Frames.Count != 0)
            {
                ActiveFrame = Frames[Frames.Count-1];
            }
            else
            {
                ActiveFrame = null;
                HwordApp.Instance.AppProxy.ReleaseSDSManager();
            }

            // The caption of every remaining frame is refreshed, not only the frames of the
            // removed frame's document.
            this.UpdateCaptionTitle();
        }

        #region Create
        /// <summary>
        /// 创建Word子窗口
        /// </summary>
        public HwordFrame CreateFrame()
        {
            // The current frame's state is saved before the new frame is made. LoadState is then
            // called on the result only when a different frame came back; a null result from the
            // 30-frame limit skips it.
            if (activeFrame != null)
            {
                activeFrame.SaveState();
            }

            var newFrame = CreateFrame(HwordDefine.FrameModeFlag.Normal);

            if (newFrame != null && newFrame != activeFrame)
            {
                newFrame.LoadState();
            }

            return newFrame;
        }

        /// <summary>
        /// 创建Word子窗口,并指定该窗口代表的文档
        /// </summary>
        public HwordFrame CreateFrame(HwordDocProxy doc)
        {
            HwordApp.LastError = HwordDefine.FrameErrorType.FrameError_NoError;
            // At 30 frames the next request shows the too-many-windows message, sets LastError to
            // FrameError_TooManyWindow and returns null without creating anything.
            if (Instance.GetFrameCount() >= 30)
            {
                Hnc.Controls.MessageBox.Show(
                    HwordApp.ControlEngine,
                    HwordApp.StringManager.GetString("IDS_TALRETEC_BASE_ERROR_TOOMANY_WINDOW", false), "",
                    Hnc.Controls.MessageBox.ButtonStyle.Button_OK,
                    Hnc.Controls.MessageBox.IconStyle.Notify, null);
                HwordApp.LastError = HwordDefine.FrameErrorType.FrameError_TooManyWindow;
                return null;
            }
            var newFrame = new HwordFrame();
            // The frame is added to the list before Create runs and before the document is bound,
            // so list lookups made during those calls can already find it.
            this.Add(newFrame);
            newFrame.Create(HwordDefine.FrameModeFlag.Normal);
            newFrame.LoadState();
            //绑定frame与doc，刷新标题栏Tab
            newFrame.SetDocument(doc, doc.GetFilePath());            

            newFrame.ShowFrame(true);
            // The window is shown and its layout is forced before the ruler info and the views are
            // refreshed, so those updates run against a laid-out window.
            newFrame.FrameWindow.UpdateLayout();
            newFrame.UpdateRullerInfo();
            newFrame.FrameProxy.UpdateAllWindow();

            return newFrame;

        }
        /// <summary>
        /// 创建新的Frame窗口
        /// </summary>
        /// <param name="mode">FrameModeFlag指定窗口工作模式</param>
        public HwordFrame CreateFrame(HwordDefine.FrameModeFlag mode)
        {
            HwordApp.LastError = HwordDefine.FrameErrorType.FrameError_NoError;
            if (Instance.GetFrameCount() >= 30)
            {
                Hnc.Controls.MessageBox.Show(HwordApp.ControlEngine, HwordApp.StringManager.GetString("IDS_TALRETEC_BASE_ERROR_TOOMANY_WINDOW", false), "", Hnc.Controls.MessageBox.ButtonStyle.Button_OK, Hnc.Controls.MessageBox.IconStyle.Notify, null);
                HwordApp.LastError = HwordDefine.FrameErrorType.FrameError_TooManyWindow;
                return null;
            }
            var newFrame = new HwordFrame();
            this.Add(newFrame);
            newFrame.Create(mode);
            

            newFrame.LoadState();

            // Only the remaining modes, such as Normal, are shown here; the OLE view, OLE server
            // view, NormalNoRuncher, HwordCtrl and FileOpen modes return a created frame that is
            // not shown by this method.
            if (mode != HwordDefine.FrameModeFlag.OleView && mode != HwordDefine.FrameModeFlag.OleServerView &&
                mode != HwordDefine.FrameModeFlag.NormalNoRuncher && mode != HwordDefine.FrameModeFlag.HwordCtrl &&
                      mode != HwordDefine.FrameModeFlag.FileOpen)
            {
                // When the launcher's don't-show-again setting is on for this app, a new document
                // is opened in the frame before the frame is shown.
                if (HwordApp.RecentManager.GetLauncherDontShowAgain(HwordApp.PathManager.AppName))
                {
                    newFrame.OpenNewDocument(false);
                }
                newFrame.ShowFrame(true);               
            }
            return newFrame;
                      
        }

        #endregion

        /// <summary>
        /// 关闭所有窗口
        /// </summary>
        public void CloseAllFrame()
        {
            // The count is taken once, so at most that many closes are tried; each pass closes
            // whatever frame is active at that point, and the loop stops at the first close that
            // returns false.
            var count = GetFrameCount();
            for (var i = 0; i < count; ++i)
            {
                var frame = Instance.ActiveFrame ?? GetAt(count - i - 1);

                if (!frame.CloseFrame())
                {
                    break;
                }
            }

        }

        /// <summary>
        /// 关闭所有文档
        /// </summary>
        public void CloseAllDocument()
        {
            var count = GetFrameCount();
            for (var i = 0; i < count; ++i)
            {
                // Same pattern as CloseAllFrame, but each pass closes the active frame's document
                // and stops at the first one that returns false.
                var frame = Instance.ActiveFrame ?? GetAt(count - i - 1);
                if (!frame.CloseDocument())
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 得到指定窗口
        /// </summary>
        /// <param name="index">窗口对应的索引号</param>
        public HwordFrame GetAt(int index)
        {
            // An index at or past the end gives null rather than an exception.
            if (index >= Frames.Count)
            {
                return null;
            }

            return Frames[index];
        }

        private void Add(HwordFrame frame)
        {
            Frames.Add(frame);
        }

        /// <summary>
        /// 获得Frame的之后一个Frame
        /// </summary>
        /// <param name="frame">指定Frame</param>
        public HwordFrame GetNextFrame(HwordFrame frame)
        {
            for (var i = 0; i < Frames.Count; ++i)
            {
                if (Frames[i] == frame)
                {
                    // Neighbours follow list order, which is activation order; the last frame, or
                    // a frame not in the list, has no next frame and gives null.
                    if (Frames.Count > i + 1)
                    {
                        return Frames[i + 1];
                    }

                    break;
                }
            }

            return null;
        }

        /// <summary>
        /// 获得Frame的之前一个Frame
        /// </summary>
        /// <param name="frame">指定Frame</param>
        public HwordFrame GetPreFrame(HwordFrame frame)
        {
            for (var i = 0; i < Frames.Count; ++i)
            {
                if (Frames[i] == frame)
                {
                    // The first frame has no previous one, so the loop ends and null is returned,
                    // as it is for a frame not in the list.
                    if (0 > i - 1)
                    {
                        break;
                    }

                    return Frames[i - 1];
                }
            }

            return null;
        }

        #endregion

        #region 静态方法

        static HwordFrameManager s_Instance;
        public static HwordFrameManager Instance
        {
            get
            {
                // Created on first access and then shared by every caller, including the frame
                // limit check in CreateFrame.
                if (s_Instance == null)
                {
                    s_Instance = new HwordFrameManager();
                }

                return s_Instance;
            }
        }
        #endregion
    }
}
