// Stand-ins for the C/C++ runtime the native half of HslAppModule links: operator new/delete,
// the managed atexit list, and the MSVC standard library types (32-bit layouts: pointers and
// sizes are 4-byte slots).
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// operator new: raw, uninitialised memory of the given size.
    /// </summary>
    internal static unsafe void* @new(uint size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)size);
    }

    /// <summary>
    /// operator delete: frees memory from @new; a null pointer is ignored.
    /// </summary>
    internal static unsafe void delete(void* pointer)
    {
        if (pointer != null)
        {
            Marshal.FreeHGlobal((IntPtr)pointer);
        }
    }

    /// <summary>
    /// _atexit_m: runs the function when the process exits. Returns 0 on success.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> function)
    {
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => function();
        return 0;
    }
}

namespace std
{
    /// <summary>std::exception: vtable, what-string pointer, owns-string flag.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct exception { }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct logic_error { }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct invalid_argument { }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct out_of_range { }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct runtime_error { }

    /// <summary>The release-build container base: holds nothing.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct _Container_base0 { }

    /// <summary>
    /// basic_string of UTF-16 units: a 16-byte union (8 inline units, or the heap pointer), the
    /// length at 16 and the capacity at 20. Up to 7 units stay inline.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct wstring { }

    /// <summary>vector of IClipboardSite pointers: first, last, end.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct db { }

    /// <summary>vector iterator: one pointer.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct dq { }

    /// <summary>Owning pointer to a Hnc.Shape.ColorEffect.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct dy { }

    /// <summary>vector: first, last, end.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct ee { }

    /// <summary>vector of int: first, last, end.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct fe { }

    /// <summary>vector: first, last, end.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct fh { }

    /// <summary>vector: first, last, end.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct fu { }

    /// <summary>Owning pointer to a CHslFontHelper.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct gn { }

    /// <summary>vector of 36-byte elements: first, last, end.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct gq { }

    /// <summary>vector of 24-byte elements: first, last, end.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct gr { }
}
