/*
 * Bridges calls from native code into managed objects and carries a few native lifetime helpers.
 * Each site callback receives a pointer to a native proxy and reads the handle slot at offset 4 to
 * reach the paired managed object. It converts the arguments: UTF-16 pointers become strings,
 * nonzero ints become bools, and unsigned values become signed ints. Most forwarders do nothing,
 * or return false or null, when that handle yields no object. The remaining helpers compare GUIDs,
 * destroy standard exceptions through their base, allocate frames, register exit cleanup and fill
 * a SYSTEMTIME with the current Korean lunisolar date.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Compares the two 16-byte GUIDs as four 32-bit words at offsets 0, 4, 8 and 12, and stops at
    /// the first word that differs. Returns 1 only when all four match and 0 otherwise, so
    /// identical bytes read through different GUID pointers still compare equal.
    /// </summary>
    internal static unsafe int InlineIsEqualGUID(_GUID* rguid1, _GUID* rguid2) {
        return (*(uint*)rguid1 == *(uint*)rguid2 && *(uint*)((nint)rguid1 + 4) == *(uint*)((nint)rguid2 + 4) && *(uint*)((nint)rguid1 + 8) == *(uint*)((nint)rguid2 + 8) && *(uint*)((nint)rguid1 + 12) == *(uint*)((nint)rguid2 + 12)) ? 1 : 0;
    }
    internal static unsafe void RegisterExitCleanup() {
        // Registers ExitCleanup to run at process exit through the CRT atexit list.
        _atexit_m(&ExitCleanup);
    }
    internal static unsafe void ExitCleanup() {
        // Runs at process exit, registered by RegisterExitCleanup. No static native object of this
        // module is left to destroy at that point, so it does nothing.
    }
    /// <summary>
    /// This two-pointer overload ignores both of its arguments, so nothing is released through it.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* placement) {
    }
    internal static unsafe void DestroyLogicError(std.logic_error* error) {
        // Each standard exception type is cast to its std::exception base before being passed to
        // DestroyException.
        DestroyException((std.exception*)error);
    }
    internal static unsafe void DestroyInvalidArgument(std.invalid_argument* error) {
        DestroyException((std.exception*)error);
    }
    internal static unsafe void DestroyOutOfRange(std.out_of_range* error) {
        DestroyException((std.exception*)error);
    }
    internal static unsafe void DestroyRuntimeError(std.runtime_error* error) {
        DestroyException((std.exception*)error);
    }
    /// <summary>
    /// The CHncParam pointer is reinterpreted as a tagHNCPARAM pointer with no offset adjustment,
    /// so the tagHNCPARAM part is taken to begin at the object's own address.
    /// </summary>
    internal static unsafe void DestroyHncParam(CHncParam* param) {
        DestroyTagHncParam((tagHNCPARAM*)param);
    }
    internal static unsafe CHslFrame* NewHslFrame() {
        // Allocates the 144-byte native frame and runs ConstructHslFrame on it. If
        // ConstructHslFrame throws, the raw memory is freed and the exception is rethrown, so a
        // failed construction does not leak. A null allocation yields a null frame instead of
        // calling ConstructHslFrame.
        CHslFrame* memory = (CHslFrame*)@new(144u);
        try {
            CHslFrame* frame;
            if (memory != null) {
                frame = ConstructHslFrame(memory);
            } else {
                frame = null;
            }
            return frame;
        } catch {
            if (memory != null) {
                delete(memory);
            }
            // A bare throw rethrows the original exception object, so the caller sees the
            // construction failure itself and not a new error raised here.
            throw;
        }
    }
    /// <summary>
    /// Answers property requests from native code by delegating to the managed property site.
    /// Returns 1 when it handled the request and 0 when it did not, leaving pValue untouched in the
    /// second case.
    /// </summary>
    internal static unsafe int HslAppPropertySite_GetProperty(HslAppModule.HslAppPropertySiteProxy* proxy, uint uID, void* pInput, void* pValue) {
        // Only property ID 15 is handled. Any other ID returns 0 before pInput or pValue is
        // dereferenced, so callers may pass null buffers for those IDs.
        if (uID != 15) {
            return 0;
        }
        // The input is read as a 32-bit int before the managed call, so for ID 15 pInput must
        // point to at least 4 readable bytes.
        int input = *(int*)pInput;
        object value = GetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)((nint)proxy + 4)).GetProperty(15, input);
        *(int*)pValue = (int)value;
        // The boxed result from GetProperty is unboxed straight to int. If it is null or another
        // type, the cast throws, pValue is never written and no 1 is returned.
        return 1;
    }
    /// <summary>
    /// Reaches the managed site through the same offset-4 handle and calls RegWriteValue, with no
    /// arguments and no result passed back.
    /// </summary>
    internal static unsafe void HslAppPropertySite_RegWriteValue(HslAppModule.HslAppPropertySiteProxy* proxy) {
        GetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)((nint)proxy + 4)).RegWriteValue();
    }
    internal static unsafe void HslAppPropertySite_DeleteFont(HslAppModule.HslAppPropertySiteProxy* proxy) {
        // The font pointer lives at offset 8. After DestroyHncFont and delete, the slot is zeroed
        // so a second call finds null and does nothing.
        CHncFont* font = (CHncFont*)*(int*)((nint)proxy + 8);
        if (font != null) {
            DestroyHncFont(font);
            delete(font);
            *(int*)((nint)proxy + 8) = 0;
        }
    }
    /// <summary>
    /// Asks the managed app site to create a frame and hands native code the frame's IHslFrame
    /// interface pointer. Returns null when there is no managed site, when CreateFrame returns
    /// null, or when the proxy has no native frame.
    /// </summary>
    internal static unsafe IHslFrame* HslAppSite_CreateFrame(HslAppModule.HslAppSiteProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool isShow, [MarshalAs(UnmanagedType.U1)] bool isNewDoc) {
        HslAppSiteCliHandle* appSite = (HslAppSiteCliHandle*)((nint)proxy + 4);
        // GetHslAppSiteCli is evaluated twice, once for the null test and once for the call, and
        // both reads come from the same offset-4 slot.
        if (GetHslAppSiteCli(appSite) != null) {
            HslAppModule.HslFrameProxy frameProxy = GetHslAppSiteCli(appSite).CreateFrame(isShow, isNewDoc);
            if (frameProxy != null) {
                CHslFrame* frame = frameProxy.GetNativeFrame();
                // The IHslFrame interface sits 68 bytes into CHslFrame. For example, a frame at
                // 0x1000 yields 0x1044. A null frame is mapped to 0 rather than to 68, so the
                // caller never receives a bogus non-null pointer.
                return (IHslFrame*)(frame != null ? ((nint)frame + 68) : 0);
            }
        }
        return null;
    }
    /// <summary>
    /// Fills lpSystemTime with the current date in the Korean lunisolar calendar. Returns 1 only
    /// when today falls in a leap month. A return of 0 covers a regular month, a null pointer and a
    /// date past the calendar's supported range alike.
    /// </summary>
    internal static unsafe int HslAppSite_GetLunarDate(HslAppModule.HslAppSiteProxy* proxy, _SYSTEMTIME* lpSystemTime) {
        if (lpSystemTime == null) {
            return 0;
        }
        // GetLocalTime first fills the entire struct with the Gregorian local time. Fields that
        // are not overwritten below keep those values.
        GetLocalTime(lpSystemTime);
        KoreanLunisolarCalendar koreanLunisolarCalendar = new KoreanLunisolarCalendar();
        DateTime maxSupported = koreanLunisolarCalendar.MaxSupportedDateTime;
        DateTime now = DateTime.Now;
        // Dates beyond KoreanLunisolarCalendar.MaxSupportedDateTime would make GetYear and the
        // other calls throw, so this check skips the conversion for them.
        if (now <= maxSupported) {
            bool isLeapMonth = false;
            int year = koreanLunisolarCalendar.GetYear(now);
            int month = koreanLunisolarCalendar.GetMonth(now);
            int day = koreanLunisolarCalendar.GetDayOfMonth(now);
            // A lunisolar year with a leap month has 13 months. GetMonth then numbers them 1 to
            // 13, and the leap month takes the number after the month it repeats.
            if (koreanLunisolarCalendar.GetMonthsInYear(year) > 12) {
                isLeapMonth = koreanLunisolarCalendar.IsLeapMonth(year, month);
                // Renumbers months back to 1 to 12. Suppose GetLeapMonth returns 5, meaning the
                // leap copy of month 4. Then month 5 becomes 4 with isLeapMonth true, month 6
                // becomes 5, and months 1 to 4 stay as they are.
                if (month >= koreanLunisolarCalendar.GetLeapMonth(year)) {
                    month--;
                }
            }
            *(short*)lpSystemTime = (short)year;
            *(short*)((nint)lpSystemTime + 2) = (short)month;
            *(short*)((nint)lpSystemTime + 6) = (short)day;
            // The three writes above set wYear, wMonth and wDay at offsets 0, 2 and 6 of
            // SYSTEMTIME. wDayOfWeek at offset 4 and all the time fields still hold the Gregorian
            // values from GetLocalTime.
            return isLeapMonth ? 1 : 0;
        }
        // When the date is out of range, the struct keeps the full Gregorian local time written by
        // GetLocalTime.
        return 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bya(HslAppModule.HslAppSiteProxy* proxy, sbyte* resID, CHncStringW* result) {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byb(HslAppModule.HslAppSiteProxy* proxy, ushort* locale, int localeLength, ushort* format, int formatLength, _HSLSYSTEMTIME* systemTime, CHncStringW* timeString) {
        return false;
    }
    internal static unsafe int byc(HslAppModule.HslAppSiteProxy* proxy) {
        return 1;
    }
    internal static unsafe void byd(HslAppModule.HslAppSiteProxy* proxy) {
    }
    /// <summary>
    /// Forwards the stop notification only when the offset-4 handle resolves to a managed recorder
    /// site. Otherwise the call does nothing.
    /// </summary>
    internal static unsafe void HslAudioRecorderSite_OnNotifyStop(CHslAudioRecorderSite* site) {
        if (GetHslAudioRecorderSite((HslAudioRecorderSiteHandle*)((nint)site + 4)) != null) {
            GetHslAudioRecorderSite((HslAudioRecorderSiteHandle*)((nint)site + 4)).OnNotifyStop();
        }
    }
    /// <summary>
    /// Passes both timer settings to the managed auto-save object unchanged. The bools arrive
    /// marshalled as single bytes, and the two times as plain ints.
    /// </summary>
    internal static unsafe void HslAutoSave_Init(HslAppModule.HslAutoSaveProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool isIdle, int idleTime, [MarshalAs(UnmanagedType.U1)] bool isForced, int forcedTime) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).Init(isIdle, idleTime, isForced, forcedTime);
        }
    }
    internal static unsafe void HslAutoSave_Resume(HslAppModule.HslAutoSaveProxy* proxy) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).Resume();
        }
    }
    internal static unsafe void HslAutoSave_Pause(HslAppModule.HslAutoSaveProxy* proxy) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).Pause();
        }
    }
    /// <summary>
    /// Native code passes an int flag here. Any nonzero value, for example 2 or -1, becomes true
    /// before SetIdle is called.
    /// </summary>
    internal static unsafe void HslAutoSave_SetIdle(HslAppModule.HslAutoSaveProxy* proxy, int isAutoSave) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            bool isIdle = isAutoSave != 0;
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).SetIdle(isIdle);
        }
    }
    internal static unsafe void HslAutoSave_ResetIdle(HslAppModule.HslAutoSaveProxy* proxy) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).ResetIdle();
        }
    }
    /// <summary>
    /// The unsigned time is cast to int. In an unchecked context, values above int.MaxValue wrap to
    /// negative numbers, so 0x80000000 arrives as -2147483648.
    /// </summary>
    internal static unsafe void HslAutoSave_SetIdleTime(HslAppModule.HslAutoSaveProxy* proxy, uint time) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).SetIdleTime((int)time);
        }
    }
    internal static unsafe void HslAutoSave_SetForced(HslAppModule.HslAutoSaveProxy* proxy, int isAutoSave) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            bool isForced = isAutoSave != 0;
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).SetForced(isForced);
        }
    }
    internal static unsafe void HslAutoSave_ResetForced(HslAppModule.HslAutoSaveProxy* proxy) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).ResetForced();
        }
    }
    /// <summary>
    /// Same conversion as SetIdleTime: the uint is cast to int before it reaches the managed
    /// SetForcedTime.
    /// </summary>
    internal static unsafe void HslAutoSave_SetForcedTime(HslAppModule.HslAutoSaveProxy* proxy, uint time) {
        if (GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)) != null) {
            GetHslAutoSaveCli((HslAutoSaveCliHandle*)((nint)proxy + 4)).SetForcedTime((int)time);
        }
    }
    /// <summary>
    /// The frame-site callbacks from here on share one pattern. Each resolves the managed frame
    /// site through the offset-4 handle and forwards its arguments. When there is no site it does
    /// nothing, or returns false or null.
    /// </summary>
    internal static unsafe void HslFrameSite_ShowWindow(HslAppModule.HslFrameSiteProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool isShow) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ShowWindow(isShow);
        }
    }
    internal static unsafe void HslFrameSite_Activate(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).Activate();
        }
    }
    internal static unsafe void HslFrameSite_Destroy(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).Destroy();
        }
    }
    /// <summary>
    /// Returns the managed InitLayout result, or false when no managed frame site is attached.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_InitLayout(HslAppModule.HslFrameSiteProxy* proxy, int layoutType, [MarshalAs(UnmanagedType.U1)] bool isAttach) {
        // The layout callbacks test ToHslFrameSiteCli but call through GetHslFrameSiteCli. Both are
        // read from the same offset-4 slot.
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            return GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).InitLayout(layoutType, isAttach);
        }
        return false;
    }
    internal static unsafe void HslFrameSite_SetActiveLayout(HslAppModule.HslFrameSiteProxy* proxy, int layoutType, [MarshalAs(UnmanagedType.U1)] bool isRTLView) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SetActiveLayout(layoutType, isRTLView);
        }
    }
    internal static unsafe void HslFrameSite_UpdateLayout(HslAppModule.HslFrameSiteProxy* proxy, int layoutType, [MarshalAs(UnmanagedType.U1)] bool isRTLView) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).UpdateLayout(layoutType, isRTLView);
        }
    }
    internal static unsafe void HslFrameSite_SetActiveShowView(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SetActiveShowView();
        }
    }
    internal static unsafe void HslFrameSite_SetThumbnailViewWidth(HslAppModule.HslFrameSiteProxy* proxy, int layoutType, int width) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SetThumbnailViewWidth(layoutType, width);
        }
    }
    internal static unsafe void HslFrameSite_SerializeLayout(HslAppModule.HslFrameSiteProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool isSave) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SerializeLayout(isSave);
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_IsRestoreLayout(HslAppModule.HslFrameSiteProxy* proxy, int layoutType) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            return GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).IsRestoreLayout(layoutType);
        }
        return false;
    }
    internal static unsafe void HslFrameSite_RestoreLayout(HslAppModule.HslFrameSiteProxy* proxy, int layoutType) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).RestoreLayout(layoutType);
        }
    }
    internal static unsafe void HslFrameSite_ResetLayout(HslAppModule.HslFrameSiteProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool isInit) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ResetLayout(isInit);
        }
    }
    internal static unsafe void HslFrameSite_ToggleShowHideNoteTextView(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ToggleShowHideNoteTextView();
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_ShowRehearsalToolbar(HslAppModule.HslFrameSiteProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool isShow, [MarshalAs(UnmanagedType.U1)] bool isRehearsal) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            return GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ShowRehearsalToolbar(isShow, isRehearsal);
        }
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_MoveRehearsalToolbar(HslAppModule.HslFrameSiteProxy* proxy, int left, int top, [MarshalAs(UnmanagedType.U1)] bool isRehearsal) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            return GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).MoveRehearsalToolbar(left, top, isRehearsal);
        }
        return false;
    }
    internal static unsafe void HslFrameSite_NotifyAttachDocTemplate(HslAppModule.HslFrameSiteProxy* proxy) {
        if (ToHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).NotifyAttachDocTemplate();
        }
    }
    /// <summary>
    /// Returns whatever the managed ProcessShortCut decides, or false when no managed frame site
    /// exists to ask.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_ProcessShortCut(HslAppModule.HslFrameSiteProxy* proxy, int mode, int nChar, int scanCode) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            return GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ProcessShortCut(mode, nChar, scanCode);
        }
        return false;
    }
    /// <summary>
    /// Starts a keyed timer through the managed site and returns its result. A later StopTimer call
    /// with the same timerKey is forwarded the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_StartTimer(HslAppModule.HslFrameSiteProxy* proxy, int timerKey, int period) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            return GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).StartTimer(timerKey, period);
        }
        return false;
    }
    /// <summary>
    /// This overload returns false for every input and never calls the listener.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_StartTimer(HslAppModule.HslFrameSiteProxy* proxy, uint id, float interval, [MarshalAs(UnmanagedType.U1)] bool repeats, ITimerListener* listener) {
        return false;
    }
    internal static unsafe void HslFrameSite_StopTimer(HslAppModule.HslFrameSiteProxy* proxy, int timerKey) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).StopTimer(timerKey);
        }
    }
    internal static unsafe void bzp(HslAppModule.HslFrameSiteProxy* proxy, ITimerListener* listener) {
    }
    internal static unsafe void HslFrameSite_CreateShowPreview(HslAppModule.HslFrameSiteProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool bRTL, [MarshalAs(UnmanagedType.U1)] bool bFixed) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).CreateShowPreview(bRTL, bFixed);
        }
    }
    internal static unsafe void HslFrameSite_DestroyShowPreview(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).DestroyShowPreview();
        }
    }
    internal static unsafe void HslFrameSite_CreatePresentator(HslAppModule.HslFrameSiteProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool isRTLView) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).CreatePresentator(isRTLView);
        }
    }
    internal static unsafe void HslFrameSite_DestroyPresentator(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).DestroyPresentator();
        }
    }
    /// <summary>
    /// The window handle from the managed side is converted to a native HWND. IntPtr.Zero becomes
    /// null, and null is also returned when there is no managed site.
    /// </summary>
    internal static unsafe HWND__* HslFrameSite_ShowPresenterFrame(HslAppModule.HslFrameSiteProxy* proxy, int left, int top, int right, int bottom) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            IntPtr handle = GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ShowPresenterFrame(left, top, right, bottom);
            return (HWND__*)handle.ToPointer();
        }
        return null;
    }
    internal static unsafe void HslFrameSite_CreateWebShowFrame(HslAppModule.HslFrameSiteProxy* proxy, int showMode, int left, int top, int right, int bottom) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).CreateWebShowFrame(showMode, left, top, right, bottom);
        }
    }
    internal static unsafe void HslFrameSite_DestroyWebShowFrame(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).DestroyWebShowFrame();
        }
    }
    /// <summary>
    /// The native UTF-16 caption is converted to a managed string by MarshalUtil.ToNetString before
    /// the call. SetCaption and SetAppCaption below convert their captions the same way.
    /// </summary>
    internal static unsafe void HslFrameSite_SetWebShowFrameCaption(HslAppModule.HslFrameSiteProxy* proxy, ushort* caption) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SetWebShowFrameCaption(HncBaseModule.MarshalUtil.ToNetString(caption));
        }
    }
    internal static unsafe void HslFrameSite_ExecuteShowFinishByDispatcher(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ExecuteShowFinishByDispatcher();
        }
    }
    internal static unsafe void HslFrameSite_UpdateToolboxObjectTab(HslAppModule.HslFrameSiteProxy* proxy, int type, int showTabs, [MarshalAs(UnmanagedType.U1)] bool isSelect) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).UpdateToolboxObjectTab(type, showTabs, isSelect);
        }
    }
    internal static unsafe void HslFrameSite_SetCaption(HslAppModule.HslFrameSiteProxy* proxy, ushort* caption) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SetCaption(HncBaseModule.MarshalUtil.ToNetString(caption));
        }
    }
    internal static unsafe void HslFrameSite_SetAppCaption(HslAppModule.HslFrameSiteProxy* proxy, ushort* caption) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SetAppCaption(HncBaseModule.MarshalUtil.ToNetString(caption));
        }
    }
    /// <summary>
    /// Reads the automation site pointer directly from the 32-bit slot at offset 8. No managed
    /// object is consulted and the value is not checked for null.
    /// </summary>
    internal static unsafe HncFrameAutomation.IFrameAutomationSite* HslFrameSite_GetFrameAutomationSite(HslAppModule.HslFrameSiteProxy* proxy) {
        return (HncFrameAutomation.IFrameAutomationSite*)*(int*)((nint)proxy + 8);
    }
    internal static unsafe void HslFrameSite_SetFocusNextView(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SetFocusNextView();
        }
    }
    internal static unsafe void HslFrameSite_SetFocusPrevView(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).SetFocusPrevView();
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_IsShowContextMenu(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            return GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).IsShowContextMenu();
        }
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslFrameSite_IsOpenAnimationDialog(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            return GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).IsOpenAnimationDialog();
        }
        return false;
    }
    /// <summary>
    /// Reports progress to the managed site. When text is null or starts with a zero character,
    /// string.Empty is sent in its place.
    /// </summary>
    internal static unsafe void HslFrameSite_ProgressStatus(HslAppModule.HslFrameSiteProxy* proxy, int value, ushort* text) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            // The null test runs first, so the string is never dereferenced when null. An empty
            // native string skips the ToNetString conversion entirely.
            if (text != null && *text != 0) {
                GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ProgressStatus(value, HncBaseModule.MarshalUtil.ToNetString(text));
            } else {
                GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ProgressStatus(value, string.Empty);
            }
        }
    }
    internal static unsafe void HslFrameSite_ResetPropertyCache(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ResetPropertyCache();
        }
    }
    internal static unsafe void HslFrameSite_ResetBackgroundPropertyCache(HslAppModule.HslFrameSiteProxy* proxy) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).ResetBackgroundPropertyCache();
        }
    }
    /// <summary>
    /// The unsigned shape ID is cast to int before forwarding, so IDs above int.MaxValue arrive
    /// negative.
    /// </summary>
    internal static unsafe void HslFrameSite_UpdateTranslateData(HslAppModule.HslFrameSiteProxy* proxy, uint shapeID) {
        if (GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)) != null) {
            GetHslFrameSiteCli((HslFrameSiteCliHandle*)((nint)proxy + 4)).UpdateTranslateData((int)shapeID);
        }
    }
    internal static unsafe void cao(HslAppModule.HslFrameSiteProxy* proxy, uint commandFlags, [MarshalAs(UnmanagedType.U1)] bool delay) {
    }
    internal static unsafe void cap(HslAppModule.HslFrameSiteProxy* proxy, int type, ushort* path, int length) {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool caq(HslAppModule.HslFrameSiteProxy* proxy, CHncStringW* path) {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool car(HslAppModule.HslFrameSiteProxy* proxy, CHncStringW* findString) {
        return false;
    }
    internal static unsafe void cas(HslAppModule.HslFrameSiteProxy* proxy) {
    }
    /// <summary>
    /// Returns null for any width and height. ReleaseGlContext below takes a context pointer and
    /// does nothing with it.
    /// </summary>
    internal static unsafe void* HslFrameSite_GetGlContext(HslAppModule.HslFrameSiteProxy* proxy, int width, int height) {
        return null;
    }
    internal static unsafe void HslFrameSite_ReleaseGlContext(HslAppModule.HslFrameSiteProxy* proxy, void* contextRef) {
    }
    internal static unsafe void cav(HslAppModule.HslFrameSiteProxy* proxy, uint algSid, uint spinCount, ushort* base64Salt, uint saltLength, ushort* base64Hash, uint hashLength) {
    }
    internal static unsafe void caw(HslAppModule.HslFrameSiteProxy* proxy, ushort* writePasswd) {
    }
    internal static unsafe void cax(HslAppModule.HslFrameSiteProxy* proxy, uint totalPageCount, [MarshalAs(UnmanagedType.U1)] bool isUpdate) {
    }
    internal static unsafe void cay(HslAppModule.HslFrameSiteProxy* proxy, int pageNumber) {
    }
    internal static unsafe void caz(HslAppModule.HslFrameSiteProxy* proxy) {
    }
    /// <summary>
    /// Returns -1 without displaying anything, whatever text, caption and type are passed.
    /// </summary>
    internal static unsafe int HslFrameSite_MessageBox(HslAppModule.HslFrameSiteProxy* proxy, ushort* lpText, ushort* lpCaption, uint uType) {
        return -1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbb(HslAppModule.HslFrameSiteProxy* proxy, CHncStringW* hangul, int bIsHangulCheck) {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbc(HslAppModule.HslFrameSiteProxy* proxy, ushort* urlFilePath, ushort* tempFilePath) {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbd(HslAppModule.HslFrameSiteProxy* proxy, ushort* urlPath) {
        return false;
    }
    internal static unsafe void cbe(HslAppModule.HslFrameSiteProxy* proxy, [MarshalAs(UnmanagedType.U1)] bool isKeepShow) {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbf(HslAppModule.HslFrameSiteProxy* proxy) {
        return false;
    }
    internal static unsafe void cbg(HslAppModule.HslFrameSiteProxy* proxy) {
    }
    internal static unsafe void cbh(HslAppModule.HslFrameSiteProxy* proxy) {
    }
    internal static unsafe void cbi(HslAppModule.HslFrameSiteProxy* proxy, uint beginIndex) {
    }
    internal static unsafe void cbj(HslAppModule.HslFrameSiteProxy* proxy) {
    }
    internal static unsafe void cbk(HslAppModule.HslFrameSiteProxy* proxy) {
    }

    internal static unsafe void cbl(HslAppModule.HslFrameSiteProxy* proxy) {
    }

    internal static unsafe void cbm(HslAppModule.HslFrameSiteProxy* proxy) {
    }

    internal static unsafe void cbn(HslAppModule.HslFrameSiteProxy* proxy) {
    }

    internal static unsafe void cbo(HslAppModule.HslFrameSiteProxy* proxy) {
    }

    internal static unsafe void cbp(HslAppModule.HslFrameSiteProxy* proxy) {
    }

    /// <summary>
    /// Converts the HslPropertyChangeType enum to its underlying int for the managed
    /// NotifyChangeProperty. The notification is dropped when the offset-4 handle yields no managed
    /// object.
    /// </summary>
    internal static unsafe void HslNotifyPropertyChanged_NotifyChangeProperty(CHslNotifyPropertyChanged* notifier, HslPropertyChangeType type) {
        if (GetHslNotifyPropertyChangedCli((HslNotifyPropertyChangedCliHandle*)((nint)notifier + 4)) != null) {
            GetHslNotifyPropertyChangedCli((HslNotifyPropertyChangedCliHandle*)((nint)notifier + 4)).NotifyChangeProperty((int)type);
        }
    }

    /// <summary>
    /// Forwards SetSlideSections only when the managed notifier exists. No arguments or result pass
    /// in either direction.
    /// </summary>
    internal static unsafe void HslNotifyPropertyChanged_SetSlideSections(CHslNotifyPropertyChanged* notifier) {
        if (GetHslNotifyPropertyChangedCli((HslNotifyPropertyChangedCliHandle*)((nint)notifier + 4)) != null) {
            GetHslNotifyPropertyChangedCli((HslNotifyPropertyChangedCliHandle*)((nint)notifier + 4)).SetSlideSections();
        }
    }

    /// <summary>
    /// Forwards AddSlideSection under the same guard. Which section is added is left to the managed
    /// notifier, since none is passed.
    /// </summary>
    internal static unsafe void HslNotifyPropertyChanged_AddSlideSection(CHslNotifyPropertyChanged* notifier) {
        if (GetHslNotifyPropertyChangedCli((HslNotifyPropertyChangedCliHandle*)((nint)notifier + 4)) != null) {
            GetHslNotifyPropertyChangedCli((HslNotifyPropertyChangedCliHandle*)((nint)notifier + 4)).AddSlideSection();
        }
    }
}
