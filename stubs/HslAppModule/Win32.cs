// Stand-ins for the Win32 structs (windef.h, winuser.h, minwinbase.h, guiddef.h) and for
// kernel32's GetLocalTime, as the native half of HslAppModule uses them. Layouts are the Win32 ones.
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct tagRECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}

[StructLayout(LayoutKind.Sequential)]
public struct tagSIZE
{
    public int cx;
    public int cy;
}

/// <summary>SCROLLINFO: seven 4-byte fields, read by Module1 as an int array.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct tagSCROLLINFO
{
    public uint cbSize;
    public uint fMask;
    public int nMin;
    public int nMax;
    public uint nPage;
    public int nPos;
    public int nTrackPos;
}

[StructLayout(LayoutKind.Sequential)]
public struct _SYSTEMTIME
{
    public ushort wYear;
    public ushort wMonth;
    public ushort wDayOfWeek;
    public ushort wDay;
    public ushort wHour;
    public ushort wMinute;
    public ushort wSecond;
    public ushort wMilliseconds;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct _GUID
{
    public uint Data1;
    public ushort Data2;
    public ushort Data3;
    public fixed byte Data4[8];
}

/// <summary>The window handle type: an opaque struct that is only ever pointed to.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct HWND__
{
    public int unused;
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Fills every field from the machine's local clock, as kernel32's GetLocalTime does.
    /// </summary>
    internal static unsafe void GetLocalTime(_SYSTEMTIME* lpSystemTime)
    {
        DateTime now = DateTime.Now;
        lpSystemTime->wYear = (ushort)now.Year;
        lpSystemTime->wMonth = (ushort)now.Month;
        lpSystemTime->wDayOfWeek = (ushort)now.DayOfWeek;
        lpSystemTime->wDay = (ushort)now.Day;
        lpSystemTime->wHour = (ushort)now.Hour;
        lpSystemTime->wMinute = (ushort)now.Minute;
        lpSystemTime->wSecond = (ushort)now.Second;
        lpSystemTime->wMilliseconds = (ushort)now.Millisecond;
    }
}
