using System.Runtime.InteropServices;

namespace HslAppModule
{
    // The native site objects the engine holds and passes to the Module1 callbacks. Each one is
    // a native class: its vtable pointer at offset 0, then at offset 4 the GCHandle (as an int)
    // of its managed counterpart. The callbacks read the fields by offset only.

    /// <summary>+4: handle (HslAppSiteCliHandle) to the IHslAppSiteCli.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct HslAppSiteProxy { }

    /// <summary>+4: handle (HslAppPropertySiteCliHandle) to the IHslAppPropertySiteCli; +8: the CHncFont* it owns, or 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct HslAppPropertySiteProxy { }

    /// <summary>+4: handle (HslAutoSaveCliHandle) to the IHslAutoSaveCli.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct HslAutoSaveProxy { }

    /// <summary>+4: handle (HslFrameSiteCliHandle) to the IHslFrameSiteCli; +8: the native IFrameAutomationSite*, or 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct HslFrameSiteProxy { }

    /// <summary>+4: handle (HslPresenterSiteCliHandle) to the IHslPresenterSiteCli.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct HslPresenterSiteProxy { }

    /// <summary>+4: handle (HslShowControlManagerSiteCliHandle) to the IHslShowControlManagerSiteCli.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct HslShowControlManagerSiteProxy { }

    /// <summary>+4: handle (HslShowPreviewSiteCliHandle) to the IHslShowPreviewSiteCli.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct HslShowPreviewSiteProxy { }

    /// <summary>+4: handle (HslViewScrollSiteCliHandle) to the IHslViewScrollSiteCli.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct HslViewScrollSiteProxy { }

    /// <summary>+4: handle (HslViewProxyHandle) to the HslViewProxy; +8: handle (HslViewSiteCliHandle) to the IHslViewSiteCli.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct HslViewSite { }

    /// <summary>+4: handle (HslSmartTagCtrlCliHandle) to the IHslSmartTagCtrlCli.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct CHslSmartTagCtrl { }
}
