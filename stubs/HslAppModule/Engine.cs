// Stand-ins for the native presentation engine's structs, interfaces and enums that the native
// half of HslAppModule uses (32-bit layouts). Interfaces are a vtable pointer; the engine objects
// with members answer neutral values (0, false, null) since no engine is behind them.
using System.Runtime.InteropServices;

/// <summary>The native frame: 144 bytes, with its IHslFrame interface 68 bytes in.</summary>
[StructLayout(LayoutKind.Sequential, Size = 144)]
public struct CHslFrame { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct CHncFont { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct CHslFontHelper { }

/// <summary>The engine's string class: one pointer.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct CHncStringW { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct CHncParam { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct tagHNCPARAM { }

/// <summary>The engine's copy of SYSTEMTIME.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct _HSLSYSTEMTIME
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

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ITimerListener { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslFrame { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslFrameSite { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslView { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslViewScroll { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslScrollAction { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslAAObject { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslToolTipCtrl { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslViewZoomSite { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslRulerUpdate { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslCommentViewSite { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslNotifyPropertyChanged { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHncOleView { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHncOleFrame { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct CHncOleFrame { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct CHslFrameAppView { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslWSItem { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslViewUpdate
{
    /// <summary>Numbered as HslAppModule.ViewUpdateState, which it is converted to by value.</summary>
    public enum ViewUpdateState
    {
        None = 0,
        DocumentChanged,
        SelectChanged,
        TrackingChanged,
        TableCellSelectChanged,
        StateEditorBounds,
        ViewInvalidate,
        PageSelectChanged,
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct IHslViewSite
{
    // The members of the two menu enums are not named by the code.
    public enum PlaceholderMenuType { }

    public enum ContextMenuType { }
}

/// <summary>The engine's view styles; no member is named by the code.</summary>
public enum HslViewStyle { }

/// <summary>The engine's property change kinds, passed on as int; no member is named by the code.</summary>
public enum HslPropertyChangeType { }

/// <summary>The frame's app-view part, with its OLE view interface: the owner at offset 4.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct go
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct XHncOleView { }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public unsafe struct CHslWSAnimationBase
{
    public void Clean() { }
    public uint GetAnimtionCount() { return 0; }
    public int IsRenderTimeLineNumber() { return 0; }
    public int IsEnablePreviewBtn() { return 0; }
    public int IsPlayPreviewing() { return 0; }
    public int IsSkipItem(uint index) { return 0; }
    public int GetItemNodeType(uint index) { return 0; }
    public int OnExpandAnimationNode(uint index, int isExpand) { return 0; }
    public int ChangeAnimationNodeStartEndTime(uint index, uint startTime, uint endTime, uint textDelay) { return 0; }
    public void ChangePlayOrder(bool isUp) { }
    public int RunCurrentPreview() { return 0; }
    public void StopCurPreview() { }
    public void UpdateShapeSelect() { }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct CHslWSSelectObjectBase
{
    public bool IsVisible(uint shapeID, bool isInk) { return false; }
    public bool ToggleVisible(uint shapeID, bool isInk) { return false; }
    public bool IsAllHidden() { return false; }
    public void ToggleAllShapeHidden(int isShow) { }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public unsafe struct _HslTextBulletContainer
{
    public uint GetTextBulletCount() { return 0; }
    public _HslTextBullet* GetTextBullet(int index) { return null; }
    public bool RemoveBulletByIndex(uint index) { return false; }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public unsafe struct _HslTextBullet
{
    /// <summary>The picture path as a BSTR.</summary>
    public ushort* GetPicPath() { return null; }
}

namespace HncFrameAutomation
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct IFrameAutomationSite { }
}

namespace HncOfficeUtil
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct IClipboardSite { }
}

namespace Hnc.Type
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct cw { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct de { }

    /// <summary>A rectangle object: an int at 0, then left, top, width and height at ints 1 to 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    public struct du { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct ff { }
}

namespace Hnc.Memory
{
    // Owning pointers of the engine.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct dv { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct ec { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct fy { }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct ga { }
}

namespace Hnc.Shape
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct ColorEffect { }
}
