/*
 * Declares the COM-visible contract a host uses to drive a frame window. It covers window
 * visibility and activation, layout setup and persistence, splitters, rehearsal toolbars, timers,
 * show, preview and presenter frames, captions, focus and property caches. Every bool argument and
 * return value is marshalled as a single byte (UnmanagedType.U1) rather than the default four-byte
 * Win32 BOOL, so native callers must pass and read one byte. Several operations come in
 * Create/Destroy pairs, and timers come in a Start/Stop pair keyed by an int.
 */
using System;
using System.Runtime.InteropServices;

namespace HslAppModule
{
    [ComVisible(true)]
    public interface IHslFrameSiteCli
    {
        void ShowWindow([MarshalAs(UnmanagedType.U1)] bool isShow);

        void Activate();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsActivate();

        void Destroy();

        [return: MarshalAs(UnmanagedType.U1)]
        bool InitLayout(int layoutType, [MarshalAs(UnmanagedType.U1)] bool isAttach);

        void SetActiveLayout(int layoutType, [MarshalAs(UnmanagedType.U1)] bool isRTLView);

        void UpdateLayout(int layoutType, [MarshalAs(UnmanagedType.U1)] bool isRTLView);

        void SetCurrentFrameNoActivate();

        void SetThumbnailViewWidth(int layoutType, int width);

        void SerializeLayout([MarshalAs(UnmanagedType.U1)] bool isSave);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsRestoreLayout(int layoutType);

        void RestoreLayout(int layoutType);

        void ResetLayout([MarshalAs(UnmanagedType.U1)] bool isInit);

        /// <summary>
        /// The vert flag picks the splitter, and GetSplitterRatio reads back the ratio for the same
        /// flag.
        /// </summary>
        void OnChangedSplitter([MarshalAs(UnmanagedType.U1)] bool vert, float ratio);

        float GetSplitterRatio([MarshalAs(UnmanagedType.U1)] bool vert);



        void ToggleShowHideNoteTextView();


        [return: MarshalAs(UnmanagedType.U1)]
        bool ShowRehearsalToolbar([MarshalAs(UnmanagedType.U1)] bool isShow, [MarshalAs(UnmanagedType.U1)] bool isRehearsal);

        [return: MarshalAs(UnmanagedType.U1)]
        bool MoveRehearsalToolbar(int left, int top, [MarshalAs(UnmanagedType.U1)] bool isRehearsal);

        void UpdateAnimationDlg();

        void NotifyAttachDocTemplate();

        [return: MarshalAs(UnmanagedType.U1)]
        bool ProcessShortCut(int mode, int nChar, int scanCode);

        [return: MarshalAs(UnmanagedType.U1)]
        bool StartTimer(int timerKey, int period);

        void StopTimer(int timerKey);

        void CreateShowPreview([MarshalAs(UnmanagedType.U1)] bool bRTL, [MarshalAs(UnmanagedType.U1)] bool bFixed);

        void DestroyShowPreview();

        void CreatePresentator([MarshalAs(UnmanagedType.U1)] bool isRTLView);

        void DestroyPresentator();

        /// <summary>
        /// Bounds are given as left, top, right and bottom edges, not as width and height. For a
        /// frame at (100, 50) sized 800 by 600, pass right 900 and bottom 650. CreateWebShowFrame
        /// and CreateRecordShowFrame use the same order.
        /// </summary>
        IntPtr ShowPresenterFrame(int left, int top, int right, int bottom);

        void CreateWebShowFrame(int showMode, int left, int top, int right, int bottom);

        void DestroyWebShowFrame();

        void SetWebShowFrameCaption(string caption);

        void CreateRecordShowFrame(int showMode, int left, int top, int right, int bottom, [MarshalAs(UnmanagedType.U1)] bool isRTLView);

        void DestroyRecordShowFrame();

        void ExecuteShowFinishByDispatcher();

        void UpdateToolboxObjectTab(int type, int showTabs, [MarshalAs(UnmanagedType.U1)] bool isSelect);

        /// <summary>
        /// These strings carry no MarshalAs, so they cross COM with the interop default for
        /// interface members, which is BSTR.
        /// </summary>
        string GetCaptionText();

        void SetCaption(string caption);

        void SetAppCaption(string caption);

        void SetFocusNextView();

        void SetFocusPrevView();

        string GetCurrentToolBoxID();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsShowContextMenu();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsOpenAnimationDialog();


        void CloseLastWorkingPopup();

        string GetFrameId();

        void ProgressStatus(int value, string text);

        void ResetPropertyCache();

        void ResetBackgroundPropertyCache();

        void UpdateTranslateData(int shapeID);

        IntPtr GetWebShowHandle();

        /// <summary>
        /// Makes the show view the active one; added last to keep the slots before it.
        /// </summary>
        void SetActiveShowView();
    }
}
