using System.Runtime.InteropServices;

// The handle slots of the native site objects: each holds the GCHandle of one managed object as
// a 4-byte int. Module1 copies, frees, sets and reads them (cik..cin and the like).

/// <summary>Handle to an HslAppModule.IHslAppPropertySiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ek { }

/// <summary>Handle to an HslAppModule.IHslAppSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct el { }

/// <summary>Handle to an HslAppModule.IHslSmartTagCtrlCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct em { }

/// <summary>Handle to an HslAppModule.IHslAudioRecorderSite.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct en { }

/// <summary>Handle to an HslAppModule.IHslAutoSaveCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct eo { }

/// <summary>Handle to an HslAppModule.IHslFrameSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct eq { }

/// <summary>Handle to an HncOfficeModule.IFrameAutomationSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct er { }

/// <summary>Handle to an HslAppModule.IHslNotifyPropertyChangedCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct es { }

/// <summary>Handle to an HslAppModule.IHslPresenterSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct et { }

/// <summary>Handle to an HslAppModule.IHslViewScrollSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct eu { }

/// <summary>Handle to an HslAppModule.IHslRulerUpdateCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ev { }

/// <summary>Handle to an HslAppModule.IHslShowControlManagerSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ew { }

/// <summary>Handle to an HslAppModule.IHslShowPreviewSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ex { }

/// <summary>Handle to an HslAppModule.HslViewProxy.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ey { }

/// <summary>Handle to an HslAppModule.IHslViewSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ez { }

/// <summary>Handle to an HslAppModule.IHslViewUpdateCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct fa { }

/// <summary>Handle to an HslAppModule.IHslViewZoomSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct fb { }

/// <summary>Handle to an HslAppModule.IHslWorkspaceSite.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct fc { }
