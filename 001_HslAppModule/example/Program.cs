/*
 * Acts as the native engine for four managed sites. It allocates a zeroed native object for each
 * site and stores a GCHandle to that site at offset 4. It then calls Module1 callbacks with those
 * objects and prints what the sites return. AppSite makes no frame, AutoSave and Ruler record what
 * they are handed, and ViewScroll answers with constant sizes and positions. Every object made in
 * Main is released in its finally block, handle first and then memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using HslAppModule;

namespace HslAppModule.Example
{
    /// <summary>
    /// Plays the native engine: it makes the native site objects (a vtable slot, then the GCHandle
    /// of the managed site at offset 4), calls a few of Module1's callbacks on them as the engine
    /// would, and prints what comes back.
    /// </summary>
    internal static unsafe class Program
    {
        private static int Main()
        {
            AppSite appSite = new AppSite();
            AutoSave autoSave = new AutoSave();
            Ruler ruler = new Ruler();
            ViewScroll viewScroll = new ViewScroll();

            // sizeof gives the StructLayout size, 8 bytes for each of these four types: the 4-byte
            // vtable slot plus the 4-byte handle after it.
            HslAppSiteProxy* appProxy = (HslAppSiteProxy*)NewSiteObject(sizeof(HslAppSiteProxy), appSite);
            HslAutoSaveProxy* autoSaveProxy = (HslAutoSaveProxy*)NewSiteObject(sizeof(HslAutoSaveProxy), autoSave);
            CHslRulerUpdate* rulerUpdate = (CHslRulerUpdate*)NewSiteObject(sizeof(CHslRulerUpdate), ruler);
            HslViewScrollSiteProxy* scrollProxy = (HslViewScrollSiteProxy*)NewSiteObject(sizeof(HslViewScrollSiteProxy), viewScroll);
            try
            {
                // Today's lunar date: year, month and day overwrite the solar date; the rest stays.
                _SYSTEMTIME time = new _SYSTEMTIME();
                int isLeapMonth = Module1.HslAppSite_GetLunarDate(appProxy, &time);
                // A new _SYSTEMTIME starts with every field zero, and hour and minute are printed
                // next to the date so the fields the callback leaves alone can be seen.
                Console.WriteLine("lunar date: {0:D4}-{1:D2}-{2:D2} leap month: {3} (time {4:D2}:{5:D2})",
                    time.wYear, time.wMonth, time.wDay, isLeapMonth, time.wHour, time.wMinute);

                // Auto-save: the engine hands its idle and forced settings to the managed side.
                Module1.HslAutoSave_Init(autoSaveProxy, true, 300, false, 600);
                // Init turns idle saving on at 300 s and forced saving off at 600 s, then only the
                // idle time changes. If the values pass through, State reads "idle True every 120
                // s, forced False every 600 s".
                Module1.HslAutoSave_SetIdleTime(autoSaveProxy, 120u);
                Console.WriteLine("auto-save: {0}", autoSave.State);

                // Ruler update: the ruler's values pass through to the managed ruler.
                Module1.HslRulerUpdate_UpdateRuler(rulerUpdate, 1, 100, 0, 2100, 300, 1, 21000.0, 0);
                // The format has no place for valueposi; with these arguments passed through, it
                // reads "style 1 zoom 100 from 0 to 2100 zero at 300 unit 1 page 21000".
                Console.WriteLine("ruler: {0}", ruler.Last);

                // Scroll info: only the fields asked for by the mask are filled.
                tagSCROLLINFO info = new tagSCROLLINFO();
                // The struct size goes in cbSize, as the Win32 SCROLLINFO convention asks of the
                // caller.
                info.cbSize = (uint)sizeof(tagSCROLLINFO);
                // SIF_TRACKPOS (0x10) is left out of the mask, so the track position is not asked
                // for.
                info.fMask = 0x1 | 0x2 | 0x4; // SIF_RANGE | SIF_PAGE | SIF_POS
                // -1 differs from the 1250 that ViewScroll reports, so -1 in the output shows the
                // field was not written.
                info.nTrackPos = -1;
                // Bar 1 is SB_VERT in Win32 terms; the managed site answers minimum 0, limit 5000,
                // page 800 and position 1200.
                int answered = Module1.HslViewScrollSite_GetScrollInfo(scrollProxy, 1, &info);
                Console.WriteLine("scroll info ({0}): min {1} max {2} page {3} pos {4} track {5}",
                    answered, info.nMin, info.nMax, info.nPage, info.nPos, info.nTrackPos);
            }
            finally
            {
                FreeSiteObject(appProxy);
                FreeSiteObject(autoSaveProxy);
                FreeSiteObject(rulerUpdate);
                FreeSiteObject(scrollProxy);
            }
            return 0;
        }

        /// <summary>
        /// A native site object: zeroed memory with the handle of the managed site at offset 4.
        /// </summary>
        private static void* NewSiteObject(int size, object site)
        {
            // AllocHGlobal does not clear memory, so the loop zeroes every byte, leaving the
            // vtable slot at offset 0 as 0.
            byte* memory = (byte*)Marshal.AllocHGlobal(size);
            for (int i = 0; i < size; i++)
            {
                memory[i] = 0;
            }
            *(int*)(memory + 4) = (int)(IntPtr)GCHandle.Alloc(site);
            // The handle stays allocated, keeping the managed site alive, until FreeSiteObject
            // frees it.
            return memory;
        }

        /// <summary>
        /// Reads the handle back from offset 4 and frees it before the memory holding it is
        /// released; the other order would read freed memory.
        /// </summary>
        private static void FreeSiteObject(void* siteObject)
        {
            GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)siteObject + 4))).Free();
            Marshal.FreeHGlobal((IntPtr)siteObject);
        }
    }

    internal class AppSite : IHslAppSiteCli
    {
        public HslFrameProxy CreateFrame(bool isShow, bool isNewDoc)
        {
            return null;
        }
    }

    /// <summary>
    /// Records each setting it is handed so State can show them; the two reset calls change nothing
    /// here.
    /// </summary>
    internal class AutoSave : IHslAutoSaveCli
    {
        private bool m_IsIdle;
        private int m_IdleTime;
        private bool m_IsForced;
        private int m_ForcedTime;
        private bool m_IsPaused;

        public string State
        {
            // After Init(true, 300, false, 600) and Pause, this reads "idle True every 300 s,
            // forced False every 600 s, paused".
            get { return string.Format("idle {0} every {1} s, forced {2} every {3} s{4}", m_IsIdle, m_IdleTime, m_IsForced, m_ForcedTime, m_IsPaused ? ", paused" : ""); }
        }

        public void Init(bool isIdle, int idleTime, bool isForced, int forcedTime)
        {
            m_IsIdle = isIdle;
            m_IdleTime = idleTime;
            m_IsForced = isForced;
            m_ForcedTime = forcedTime;
        }

        public void Resume() { m_IsPaused = false; }
        public void Pause() { m_IsPaused = true; }
        public void SetIdle(bool isIdle) { m_IsIdle = isIdle; }
        public void ResetIdle() { }
        public void SetIdleTime(int time) { m_IdleTime = time; }
        public void SetForced(bool isForced) { m_IsForced = isForced; }
        public void ResetForced() { }
        public void SetForcedTime(int time) { m_ForcedTime = time; }
    }

    /// <summary>
    /// Only UpdateRuler keeps anything, in Last; every other member ignores its arguments.
    /// </summary>
    internal class Ruler : IHslRulerUpdateCli
    {
        public string Last = "";

        public void UpdateRuler(int style, int zoom, float start, float end, float zeroPoint, int dimen, double pageSize, int valueposi)
        {
            Last = string.Format("style {0} zoom {1} from {2} to {3} zero at {4} unit {5} page {6}", style, zoom, start, end, zeroPoint, dimen, pageSize);
        }

        public void UpdateRulerCursor(int style, int pos, bool isShow) { }
        public void UpdateRulerPos(int style, int pos, int pageStart) { }
        public void UpdateRulerPos(int style, int pos) { }
        public void InvalidateRect(int style, int left, int top, int right, int bottom) { }
        public void UpdateWindow(int style) { }
        public void StartTabSpaceEdit(int style, int left, int top, int right, int bottom, int nTabCount, int nIndentCount, float nNormalTabSize) { }
        public void EndTabSpaceEdit(int style) { }
        public void SetIndentSpaceStep(int style, int nUsedDepth) { }
        public void SetDefaultTabSize(int style, float size) { }
        public void UpdateUserTabStop(int style, int nTabCount) { }
        public void UpdateTabEditSpace(int style, int left, int top, int right, int bottom) { }
        public void CancelEditing(int style) { }
        public void UpdateRevertState(int style, bool isRevert) { }
    }

    /// <summary>
    /// A vertical scroll bar over a 5000-unit document, shown 800 units at a time, scrolled to 1200.
    /// </summary>
    internal class ViewScroll : IHslViewScrollSiteCli
    {
        public int GetScrollLimit(int bar) { return 5000; }
        public int GetScrollMin(int bar) { return 0; }
        public int GetViewportSize(int bar) { return 800; }
        public int GetScrollPos(int bar) { return 1200; }
        /// <summary>
        /// Kept different from GetScrollPos (1200), so a filled track position could be told apart
        /// from the position.
        /// </summary>
        public int GetTrackPos(int bar) { return 1250; }
        public void SetScrollSize(int totalX, int totalY, int pageX, int pageY) { }
        public void ResetScrollSize(int totalX, int totalY, int pageX, int pageY) { }
        public void ResetScrollPos(int index) { }
        public void ResetScrollPos() { }
        public bool IsEnableScrollbar(int bar) { return true; }
        public void SetScrollPos(int bar, int pos) { }
        public bool IsVisibleScrollbar(int bar) { return true; }
        public Size GetScrollSize(int bar) { return new Size(5000, 5000); }
        public bool IsAlwaysShowScrollBar(int bar) { return false; }
    }
}
