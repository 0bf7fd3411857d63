using System.Runtime.InteropServices;

// The native site objects in the global namespace that the engine passes to the Module1
// callbacks: vtable pointer at offset 0, then at offset 4 the handle to the managed counterpart.

/// <summary>+4: handle (HslAudioRecorderSiteHandle) to the IHslAudioRecorderSite.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CHslAudioRecorderSite { }

/// <summary>+4: handle (HslNotifyPropertyChangedCliHandle) to the IHslNotifyPropertyChangedCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CHslNotifyPropertyChanged { }

/// <summary>+4: handle (HslRulerUpdateCliHandle) to the IHslRulerUpdateCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CHslRulerUpdate { }

/// <summary>+4: handle (HslViewUpdateCliHandle) to the IHslViewUpdateCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CHslViewUpdate { }

/// <summary>+4: handle (HslViewZoomSiteCliHandle) to the IHslViewZoomSiteCli.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CHslViewZoomSite { }

/// <summary>+4: handle (HslWorkspaceSiteHandle) to the IHslWorkspaceSite.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct CHslWorkspaceUISite { }

/// <summary>The tooltip site; its callbacks read nothing from it.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct CHslTooltip { }
