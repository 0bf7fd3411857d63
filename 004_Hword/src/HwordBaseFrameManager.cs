/*
 * Keeps one list of frames per frame type T and supplies lookup, counting, creation and closing
 * over that list. The list is ordered so that a frame made active moves to the end. Creation
 * refuses a 31st frame, reports the outcome through HwordApp.LastError, and appends each new frame
 * before it is built. Closing or removing a frame drops it from the list and makes the last
 * remaining entry active. Each manager instance subscribes to the application's skin-change event
 * and passes skin changes on to every frame's view and proxy.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Windows;
using HwordAppModule;
using System;
using System.Collections.Generic;

namespace Hword
{
    public class HwordBaseFrameManager<T> where T : HwordFrame, new()
    {
        /// <summary>
        /// Ordered with the most recently activated frame last; GetAt, GetNextFrame and GetPreFrame
        /// all index into this order.
        /// </summary>
        private List<T> Frames { get; set; }
        /// <summary>
        /// Backing field for ActiveFrame; while it is null, the getter falls back to the first
        /// frame in the list.
        /// </summary>
        private T activeFrame = null;
        // 최근 활성화된 프레임이 리스트의 가장 나중임 
        public T ActiveFrame
        {
            // Returns null only when nothing has been activated and the list is empty.
            get { if (activeFrame != null) return activeFrame; if (Frames.Count != 0) return Frames[0]; return default(T); }
            set
            {
                activeFrame = value;
                // Moves the frame to the end so that the most recent activation stays last. A
                // frame that is not in the list is still stored as active but is not added to it.
                if (Frames.Remove(value))
                    Frames.Add(value);
            }
        }

        /// <summary>
        /// Created on the first read of Instance. Each closed generic type, such as
        /// HwordBaseFrameManager&lt;HwordEditorFrame&gt;, has its own static field and therefore
        /// its own instance.
        /// </summary>
        private static HwordBaseFrameManager<T> s_Instance = null;
        public static HwordBaseFrameManager<T> Instance => s_Instance ?? (s_Instance = new HwordBaseFrameManager<T>());

        public HwordBaseFrameManager()
        {
            this.Frames = new List<T>();
            // Every constructed instance registers its own handler on the shared skin-change
            // event, including instances made with new rather than through Instance.
            HwordApp.FrameManager.SkinChanged += FrameManager_SkinChanged;
        }

        private void FrameManager_SkinChanged(object sender, EventArgs e)
        {
            // Application-wide image and proxy skin state is refreshed first, then each frame's
            // view and proxy in list order.
            HwordApp.Framework.InitImageMap();
            HwordApp.Instance.AppProxy.OnChangeSkin();
            foreach (T frame in this.Frames)
            {
                frame.FrameView.OnSkinChange();
                frame.FrameProxy.OnSkinChange();
            }
        }

        /// <summary>
        /// Linear search comparing each frame's proxy with ==; returns null when no frame matches.
        /// </summary>
        public T GetFrame(HwordFrameProxy frameProxy)
        {
            foreach (T frame in this.Frames)
            {
                if (frame.FrameProxy == frameProxy)
                    return frame;
            }
            return default(T);
        }

        /// <summary>
        /// Same search, matching on the native window handle.
        /// </summary>
        public T GetFrame(IntPtr frameHandle)
        {
            foreach (T frame in this.Frames)
            {
                if (frame.GetWindowHandle() == frameHandle)
                    return frame;
            }
            return default(T);
        }

        /// <summary>
        /// Same search, matching on the frame window.
        /// </summary>
        public T GetFrame(FrameWindow frameWindow)
        {
            foreach (T frame in this.Frames)
            {
                if (frame.FrameWindow == frameWindow)
                    return frame;
            }
            return default(T);
        }
        public int GetFrameCount()
        {
            return this.Frames.Count;
        }

        /// <summary>
        /// Counts the frames whose Document compares equal to document; a null argument counts
        /// frames that have no document.
        /// </summary>
        public int GetFrameCount(HwordDocProxy document)
        {
            int retFrameCount = 0;
            foreach (T frame in this.Frames)
            {
                if (frame.Document == document)
                    retFrameCount++;
            }
            return retFrameCount;
        }

        /// <summary>
        /// Returns the 1-based position of frameWindow among the frames showing document. For
        /// frames A(doc1), B(doc2) and C(doc1), C with doc1 gives 2. If no frame showing document
        /// owns the window, the result is the number of frames showing that document, or 0 if there
        /// are none.
        /// </summary>
        public int GetFrameIndex(FrameWindow frameWindow, HwordDocProxy document)
        {
            int index = 0;
            foreach (T frame in this.Frames)
            {
                if (frame.Document == document)
                {
                    index++;
                    if (frame.FrameWindow == frameWindow)
                        break;
                }
            }
            return index;
        }

        /// <summary>
        /// A null document refreshes the caption of every frame; otherwise only frames showing that
        /// document are refreshed.
        /// </summary>
        public void UpdateCaptionTitle(HwordDocProxy document = null)
        {
            foreach (T frame in this.Frames)
            {
                if (document == null)
                    frame.UpdateCaptionTitle();
                else if (frame.Document == document)
                    frame.UpdateCaptionTitle();
            }
        }

        public void CloseFrame(FrameWindow frameWindow)
        {
            T frame = GetFrame(frameWindow);
            // Falls back to the active frame, which is the first frame when none has been
            // activated.
            if (frame == null)
                frame = ActiveFrame;
            // Requires at least one frame or an active frame; otherwise frame is still null at
            // this point.
            frame.FrameWindow.Close();

            // FrameClosed is read after Close(), so the frame leaves the list only when the close
            // went through. Otherwise the list and the active frame stay as they were.
            if (frame.FrameClosed == true)
            {
                Frames.Remove(frame);
                // The last entry is the most recently activated frame that remains.
                if (Frames.Count != 0)
                    ActiveFrame = Frames[Frames.Count - 1];
                else
                    ActiveFrame = default(T);
                // Clears only the local variable.
                frame = default(T);
            }
        }

        /// <summary>
        /// Drops the frame from the list without closing its window; a window owned by no frame is
        /// ignored.
        /// </summary>
        public void RemoveFrame(FrameWindow frameWindow)
        {
            T frame = GetFrame(frameWindow);
            if (frame != null)
            {
                Frames.Remove(frame);
                if (Frames.Count != 0)
                {
                    ActiveFrame = Frames[Frames.Count - 1];
                }
                else
                {
                    // When the last frame goes, the active frame is cleared and the app proxy's
                    // ReleaseSDSManager is called.
                    activeFrame = default(T);
                    HwordApp.Instance.AppProxy.ReleaseSDSManager();
                }
                // Refreshes the captions of all remaining frames.
                UpdateCaptionTitle(null);
            }
        }
        /// <summary>
        /// Saves the current active frame's state, then creates a Normal-mode frame; returns null
        /// when the frame limit is reached.
        /// </summary>
        public T CreateFrame()
        {
            if (activeFrame != null)
                activeFrame.SaveState();

            T frame = CreateFrame(HwordDefine.FrameModeFlag.Normal);
            // The new frame already loaded state during creation; it loads again here, after the
            // previous frame's SaveState, unless creation failed.
            if (frame != null && frame != activeFrame)
                frame.LoadState();
            return frame;
        }

        /// <summary>
        /// Creates a Normal-mode frame and binds doc to it, running create, load state, set
        /// document, show, layout and ruler update in that order.
        /// </summary>
        public T CreateFrame(HwordDocProxy doc)
        {
            HwordApp.LastError = HwordDefine.FrameErrorType.FrameError_NoError;

            // The limit is checked through Instance rather than through this object; the two
            // differ only for a manager constructed directly.
            if (HwordBaseFrameManager<T>.Instance.GetFrameCount() >= 30)
            {
                MessageBox.Show(HwordApp.ControlEngine, HwordApp.StringManager.GetString("IDS_HNC_BASE_ERROR_TOOMANY_WINDOW"),
                                        "", MessageBox.ButtonStyle.OK, MessageBox.IconStyle.Error);
                // At the limit, an error message is shown, the error is recorded in LastError and
                // null is returned, and no frame is added.
                HwordApp.LastError = HwordDefine.FrameErrorType.FrameError_TooManyWindow;
                return default(T);
            }

            T frame = new T();
            // The frame joins the list before it is created or shown, and it is not made active
            // here.
            Add(frame);

            frame.Create(HwordDefine.FrameModeFlag.Normal);
            frame.LoadState();
            frame.SetDocument(doc);
            frame.ShowFrame();
            frame.FrameWindow.UpdateLayout();
            frame.UpdateRullerInfo();
            // Refreshes all windows through the HwordEditorFrame manager's active frame, whatever
            // T is.
            HwordBaseFrameManager<HwordEditorFrame>.Instance.ActiveFrame.FrameProxy.UpdateAllWindow();

            return frame;
        }

        /// <summary>
        /// Creates a frame in the given mode and decides from the mode whether it is shown and
        /// whether it gets a new document.
        /// </summary>
        public T CreateFrame(HwordDefine.FrameModeFlag mode)
        {
            HwordApp.LastError = HwordDefine.FrameErrorType.FrameError_NoError;

            if (HwordBaseFrameManager<T>.Instance.GetFrameCount() >= 30)
            {
                MessageBox.Show(HwordApp.ControlEngine, HwordApp.StringManager.GetString("IDS_HNC_BASE_ERROR_TOOMANY_WINDOW"),
                                        "", MessageBox.ButtonStyle.OK, MessageBox.IconStyle.Error);
                HwordApp.LastError = HwordDefine.FrameErrorType.FrameError_TooManyWindow;
                return default(T);
            }

            T frame = new T();
            Add(frame);
            frame.Create(mode);
            frame.LoadState();

            // ViewerOpen opens a hidden new document and then shows the frame. OleView,
            // OleServerView, NormalNoRuncher, HwordCtrl and FileOpen frames are neither shown nor
            // given a document here. Every other mode shows the frame.
            if (mode == HwordDefine.FrameModeFlag.ViewerOpen)
            {
                frame.OpenNewDocument(bShow: false);
                frame.ShowFrame();
            }
            else if (!(mode == HwordDefine.FrameModeFlag.OleView ||
                    mode == HwordDefine.FrameModeFlag.OleServerView ||
                    mode == HwordDefine.FrameModeFlag.NormalNoRuncher ||
                    mode == HwordDefine.FrameModeFlag.HwordCtrl ||
                    mode == HwordDefine.FrameModeFlag.FileOpen))
            {
                // A new document is opened before showing only when the launcher's
                // don't-show-again setting is on for this app.
                if (HwordApp.RecentManager.GetLauncherDontShowAgain(HwordApp.PathManager.AppName))
                {
                    frame.OpenNewDocument(bShow: false);
                }
                frame.ShowFrame();
            }
            return frame;
        }

        /// <summary>
        /// Runs once for each frame counted at the start. Each pass closes whichever frame is
        /// active at that moment and stops at the first CloseFrame that returns false. ActiveFrame
        /// already falls back to the first frame, so GetAt is reached only when the list is empty.
        /// </summary>
        public void CloseAllFrame()
        {
            int frameCount = GetFrameCount();
            for (int i = 0; i < frameCount; i++)
            {
                T frame = HwordBaseFrameManager<T>.Instance.ActiveFrame;
                if (frame == null)
                    frame = GetAt(frameCount - i - 1);
                if (!frame.CloseFrame())
                    return;
            }
        }

        /// <summary>
        /// Same loop as CloseAllFrame, but it calls CloseDocument on each active frame.
        /// </summary>
        public void CloseAllDocument()
        {
            int frameCount = GetFrameCount();
            for (int i = 0; i < frameCount; i++)
            {
                T frame = HwordBaseFrameManager<T>.Instance.ActiveFrame;
                if (frame == null)
                    frame = GetAt(frameCount - i - 1);
                if (!frame.CloseDocument())
                    return;
            }
        }

        /// <summary>
        /// Returns null for an index at or past the end; index must not be negative.
        /// </summary>
        public T GetAt(int index)
        {
            if (index >= Frames.Count)
                return default(T);

            return Frames[index];
        }

        private void Add(T frame)
        {
            Frames.Add(frame);
        }

        /// <summary>
        /// Returns the frame after the one that owns frameWindow in list order, or null if that
        /// frame is last or not found.
        /// </summary>
        public T GetNextFrame(FrameWindow frameWindow)
        {
            for (int i = 0; i < Frames.Count; i++)
            {
                if (Frames[i].FrameWindow == frameWindow)
                {
                    if (Frames.Count <= i + 1)
                        break;
                    return Frames[i + 1];
                }
            }

            return default(T);
        }

        /// <summary>
        /// Returns the frame before the one that owns frameWindow, or null if that frame is first
        /// or not found.
        /// </summary>
        public T GetPreFrame(FrameWindow frameWindow)
        {
            for (int i = 0; i < Frames.Count; i++)
            {
                if (Frames[i].FrameWindow == frameWindow)
                {
                    if (0 > i - 1)
                        break;
                    return Frames[i - 1];
                }
            }

            return default(T);
        }
    }
}
