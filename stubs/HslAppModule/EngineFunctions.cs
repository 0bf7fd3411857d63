// Stand-ins for the native engine functions that the native half of HslAppModule calls
// (constructors, destructors, the OLE view's IUnknown, view creation). Constructors clear the
// object, destructors release nothing (the stand-in objects own nothing), queries answer neutral.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>CHslFrame constructor: clears the 144 bytes and returns the frame.</summary>
    internal static unsafe CHslFrame* ConstructHslFrame(CHslFrame* frame)
    {
        byte* bytes = (byte*)frame;
        for (int i = 0; i < sizeof(CHslFrame); i++)
        {
            bytes[i] = 0;
        }
        return frame;
    }

    /// <summary>CHncFont destructor.</summary>
    internal static unsafe void DestroyHncFont(CHncFont* font)
    {
    }

    /// <summary>CHslFontHelper destructor.</summary>
    internal static unsafe void DestroyHslFontHelper(CHslFontHelper* helper)
    {
    }

    /// <summary>tagHNCPARAM destructor.</summary>
    internal static unsafe void DestroyTagHncParam(tagHNCPARAM* param)
    {
    }

    /// <summary>Hnc.Shape.ColorEffect destructor.</summary>
    internal static unsafe void DestroyColorEffect(Hnc.Shape.ColorEffect* effect)
    {
    }

    // Destructors of the engine's owning pointers.
    internal static unsafe void cmy(Hnc.Memory.dv* n)
    {
    }

    internal static unsafe void cnd(Hnc.Memory.ec* n)
    {
    }

    internal static unsafe void cnm(Hnc.Memory.ga* n)
    {
    }

    internal static unsafe void cnn(Hnc.Memory.fy* n)
    {
    }

    /// <summary>CHslFrameAppView::Create: no view is made.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CreateFrameAppView(CHslFrameAppView* view, HWND__* parent, HslViewStyle viewStyle, tagRECT* rect, IHslView* pView)
    {
        return false;
    }

    /// <summary>AddRef of the OLE view's owner.</summary>
    internal static unsafe uint AddRefOleViewOwner(int owner)
    {
        return 0u;
    }

    /// <summary>Release of the OLE view's owner.</summary>
    internal static unsafe uint ReleaseOleViewOwner(int owner)
    {
        return 0u;
    }

    /// <summary>QueryInterface of the OLE view's owner: no interface (E_NOINTERFACE).</summary>
    internal static unsafe int QueryInterfaceOleViewOwner(int owner, _GUID* iid, void** ppvObj)
    {
        if (ppvObj != null)
        {
            *ppvObj = null;
        }
        return unchecked((int)0x80004002);
    }

    /// <summary>The OLE frame of the owner: none.</summary>
    internal static unsafe void* GetOwnerOleFrame(int owner)
    {
        return null;
    }

    /// <summary>The IHncOleFrame interface of an OLE frame (null stays null).</summary>
    internal static unsafe IHncOleFrame* ToHncOleFrame(CHncOleFrame* frame)
    {
        return (IHncOleFrame*)frame;
    }
}
