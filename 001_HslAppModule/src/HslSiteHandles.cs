using System.Runtime.InteropServices;

// The handle slots of the native site objects: each holds the GCHandle of one managed object as a
// 4-byte int. Module1 copies, frees, sets and reads them
// (CopyHslAppPropertySiteCliHandle..GetHslAppPropertySiteCli and the like).

/// <summary>Handle to an HslAppModule.IHslAppPropertySiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslAppPropertySiteCliHandle { }

/// <summary>Handle to an HslAppModule.IHslAppSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslAppSiteCliHandle { }

/// <summary>Handle to an HslAppModule.IHslSmartTagCtrlCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslSmartTagCtrlCliHandle { }

/// <summary>Handle to an HslAppModule.IHslAudioRecorderSite.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslAudioRecorderSiteHandle { }

/// <summary>Handle to an HslAppModule.IHslAutoSaveCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslAutoSaveCliHandle { }

/// <summary>Handle to an HslAppModule.IHslFrameSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslFrameSiteCliHandle { }

/// <summary>Handle to an HncOfficeModule.IFrameAutomationSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct FrameAutomationSiteCliHandle { }

/// <summary>Handle to an HslAppModule.IHslNotifyPropertyChangedCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslNotifyPropertyChangedCliHandle { }

/// <summary>Handle to an HslAppModule.IHslPresenterSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslPresenterSiteCliHandle { }

/// <summary>Handle to an HslAppModule.IHslViewScrollSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslViewScrollSiteCliHandle { }

/// <summary>Handle to an HslAppModule.IHslRulerUpdateCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslRulerUpdateCliHandle { }

/// <summary>Handle to an HslAppModule.IHslShowControlManagerSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslShowControlManagerSiteCliHandle { }

/// <summary>Handle to an HslAppModule.IHslShowPreviewSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslShowPreviewSiteCliHandle { }

/// <summary>Handle to an HslAppModule.HslViewProxy.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslViewProxyHandle { }

/// <summary>Handle to an HslAppModule.IHslViewSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslViewSiteCliHandle { }

/// <summary>Handle to an HslAppModule.IHslViewUpdateCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslViewUpdateCliHandle { }

/// <summary>Handle to an HslAppModule.IHslViewZoomSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslViewZoomSiteCliHandle { }

/// <summary>Handle to an HslAppModule.IHslWorkspaceSite.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct HslWorkspaceSiteHandle { }
