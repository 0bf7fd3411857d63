/*
 * Connects native objects, laid out with 32-bit pointers stored as 4-byte ints, to managed objects
 * held through GCHandles. The workspace UI site callbacks read the handle word 4 bytes into the
 * native site, look up the managed IHslWorkspaceSite, and forward each call to it. The string and
 * vector helpers work on raw layouts: wide strings are reset and then assigned, and vectors are
 * three words (first, last, end) at offsets 0, 4 and 8 that are moved, appended to, cleared or
 * measured in place. Each handle type has a Copy that allocates a fresh GCHandle to the same
 * target, a Free that releases the handle and zeroes its word, a Set that retargets the handle in
 * place, and a Get that casts the target. A handle word must hold an allocated handle before Get,
 * Set or Free is called on it.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    // IHslWorkspaceUISite.UpdateAll(bool bViewUpdate)
    internal static unsafe void HslWorkspaceUISite_UpdateAll(CHslWorkspaceUISite* n,[MarshalAs(UnmanagedType.U1)] bool bViewUpdate)
    {
        // The managed site is reached through the 32-bit handle word 4 bytes into the native site.
        // GetHslWorkspaceSite turns that word back into a GCHandle and returns its target.
        HslWorkspaceSiteHandle* r = (HslWorkspaceSiteHandle*)((nint)n + 4);
        // The object GetHslWorkspaceSite returns for the site at offset 4 may be null. In that case
        // the notification is dropped.
        if (GetHslWorkspaceSite(r) != null)
        {
            // bViewUpdate arrives as a one-byte bool (U1) and is passed through unchanged.
            GetHslWorkspaceSite(r).UpdateAll(bViewUpdate);
        }
    }

    // IHslWorkspaceUISite.UpdateChangeShapeSelection()
    internal static unsafe void HslWorkspaceUISite_UpdateChangeShapeSelection(CHslWorkspaceUISite* n)
    {
        // Same guarded forwarding as UpdateAll, with no arguments. A null site makes this a no-op.
        HslWorkspaceSiteHandle* r = (HslWorkspaceSiteHandle*)((nint)n + 4);
        if (GetHslWorkspaceSite(r) != null)
        {
            GetHslWorkspaceSite(r).UpdateChangeShapeSelection();
        }
    }

    // IHslWorkspaceUISite.NotifyTranslateProgressChanged()
    internal static unsafe void HslWorkspaceUISite_NotifyTranslateProgressChanged(CHslWorkspaceUISite* n)
    {
        // Same guard again. A progress change reported while no site is attached is lost.
        HslWorkspaceSiteHandle* r = (HslWorkspaceSiteHandle*)((nint)n + 4);
        if (GetHslWorkspaceSite(r) != null)
        {
            GetHslWorkspaceSite(r).NotifyTranslateProgressChanged();
        }
    }

    // IHslWorkspaceUISite.Show(int id,bool isShow)
    internal static unsafe void HslWorkspaceUISite_Show(CHslWorkspaceUISite* n,int id,[MarshalAs(UnmanagedType.U1)] bool isShow)
    {
        // id and isShow are forwarded as received. No visibility state is kept on this side.
        HslWorkspaceSiteHandle* r = (HslWorkspaceSiteHandle*)((nint)n + 4);
        if (GetHslWorkspaceSite(r) != null)
        {
            GetHslWorkspaceSite(r).Show(id,isShow);
        }
    }

    // IHslWorkspaceUISite.IsVisible(int id)
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslWorkspaceUISite_IsVisible(CHslWorkspaceUISite* n,int id)
    {
        // The managed bool result goes back to the native caller as a single byte.
        HslWorkspaceSiteHandle* r = (HslWorkspaceSiteHandle*)((nint)n + 4);
        if (GetHslWorkspaceSite(r) != null)
        {
            return GetHslWorkspaceSite(r).IsVisible(id);
        }
        // With no object from GetHslWorkspaceSite, the item is reported as not visible.
        return false;
    }

    // IHslWorkspaceUISite.AddDirectSelectItem(int index)
    internal static unsafe void HslWorkspaceUISite_AddDirectSelectItem(CHslWorkspaceUISite* n,int index)
    {
        // This call and the three animation callbacks below skip the null check. A handle whose
        // target is null makes the member call raise NullReferenceException.
        GetHslWorkspaceSite((HslWorkspaceSiteHandle*)((nint)n + 4)).AddDirectSelectItem(index);
    }

    // IHslWorkspaceUISite.OnAnimationProgress(int nPlayedMsec)
    internal static unsafe void HslWorkspaceUISite_OnAnimationProgress(CHslWorkspaceUISite* n,int nPlayedMsec)
    {
        // nPlayedMsec is forwarded unchanged. Its unit is not converted here.
        GetHslWorkspaceSite((HslWorkspaceSiteHandle*)((nint)n + 4)).OnAnimationProgress(nPlayedMsec);
    }

    // IHslWorkspaceUISite.OnStartAnimationProgress(int index)
    internal static unsafe void HslWorkspaceUISite_OnStartAnimationProgress(CHslWorkspaceUISite* n,int index)
    {
        // index is forwarded as received, with no range check on this side.
        GetHslWorkspaceSite((HslWorkspaceSiteHandle*)((nint)n + 4)).OnStartAnimationProgress(index);
    }

    // IHslWorkspaceUISite.OnEndAnimationProgress()
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HslWorkspaceUISite_OnEndAnimationProgress(CHslWorkspaceUISite* n)
    {
        // The site's answer is the method's result and is marshalled back as one byte.
        return GetHslWorkspaceSite((HslWorkspaceSiteHandle*)((nint)n + 4)).OnEndAnimationProgress();
    }

    /// <summary>
    /// Copy construction. The words at offsets 16 and 20 are zeroed before TidyString runs on n.
    /// </summary>
    [SpecialName]
    internal static unsafe std.wstring* ConstructString(std.wstring* n,std.wstring* _Right)
    {
        *(int*)((nint)n + 16) = 0;
        *(int*)((nint)n + 20) = 0;
        // TidyString runs only after both words are zeroed, so it starts from known values.
        // AssignString then copies from _Right, starting at position 0 with uint.MaxValue as the
        // count, the largest possible count, asking for everything from position 0 on.
        TidyString(n,false,0u);
        AssignString(n,_Right,0u,uint.MaxValue);
        return n;
    }

    /// <summary>
    /// Builds a wide string from a zero-terminated UTF-16 buffer. It uses the same reset as the
    /// copy form, then counts the units up to the terminator. _Ptr is dereferenced at once, so it
    /// must not be null.
    /// </summary>
    internal static unsafe std.wstring* ConstructString(std.wstring* n,ushort* _Ptr)
    {
        *(int*)((nint)n + 16) = 0;
        *(int*)((nint)n + 20) = 0;
        TidyString(n,false,0u);
        uint nLen;
        // If the first unit is already 0, the length is 0 and the scan loop is never entered.
        if (*_Ptr == 0)
        {
            nLen = 0u;
        }
        else
        {
            ushort* ptr = _Ptr;
            // The scan starts one unit past _Ptr because the first unit is known to be non-zero.
            // For a buffer of units X, Y, 0 it stops on the third unit, giving nLen 2. The
            // terminator is never counted.
            do
            {
                ptr++;
            }
            while (*ptr != 0);
            // Pointer subtraction on ushort* counts 2-byte units, not bytes.
            nLen = (uint)(ptr - _Ptr);
        }
        // Only nLen units are passed, so AssignString does not need to find the terminator again.
        AssignString(n,_Ptr,nLen);
        return n;
    }

    internal static unsafe void DestroyString(std.wstring* n)
    {
        // Destruction is a single TidyString call. It differs from the construction calls only in
        // passing true instead of false.
        TidyString(n,true,0u);
    }

    /// <summary>
    /// che, chf, chg and chh have empty bodies, so calling them leaves *n unchanged.
    /// </summary>
    internal static unsafe void che(Hnc.Type.cw* n)
    {
    }

    internal static unsafe void chf(Hnc.Type.ff* n)
    {
    }

    internal static unsafe void chg(Hnc.Type.de* n)
    {
    }

    internal static unsafe void chh(Hnc.Type.du* n)
    {
    }

    internal static unsafe void chk(Hnc.Memory.dv* n)
    {
        // chk does nothing but pass n on to cmy.
        cmy(n);
    }

    /// <summary>
    /// Moves one vector's three words into another. n is zeroed first. After SwapAll, n takes the
    /// first, last and end words from _Right, and _Right is set to all zeros. Example: if _Right
    /// holds words A, B, C and n holds anything, n ends as A, B, C and _Right ends as 0, 0, 0. No
    /// elements are copied.
    /// </summary>
    internal static unsafe std.fh* MoveVector(std.fh* n,std.fh* _Right)
    {
        *(int*)n = 0;
        *(int*)((nint)n + 4) = 0;
        *(int*)((nint)n + 8) = 0;
        // SwapAll is handed both vectors as their _Container_base0 base. It runs while n is still
        // zeroed and before any words are copied.
        SwapAll((std._Container_base0*)n,(std._Container_base0*)_Right);
        *(int*)n = *(int*)_Right;
        *(int*)((nint)n + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)n + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
        // n is returned so the call can be used where a constructed vector is expected.
        return n;
    }

    internal static unsafe void DestroyVector(std.fh* n)
    {
        // All teardown of the vector's storage is left to TidyVector.
        TidyVector(n);
    }

    /// <summary>
    /// A null pointer means nothing is owned. Otherwise DestroyColorEffect runs before the memory
    /// is freed.
    /// </summary>
    internal static unsafe void DestroyOwningPointer(std.dy* n)
    {
        // The owned pointer is the first 4-byte word of the holder. A zero word means nothing is
        // owned and nothing is destroyed.
        Hnc.Shape.ColorEffect* ptr = (Hnc.Shape.ColorEffect*)*(int*)n;
        if (ptr != null)
        {
            DestroyColorEffect(ptr);
            delete(ptr);
        }
    }

    internal static unsafe void chq(Hnc.Memory.ec* n)
    {
        // chq does nothing but pass n on to cnd.
        cnd(n);
    }

    /// <summary>
    /// Same move as the MoveVector of std.fh above.
    /// </summary>
    internal static unsafe std.fu* MoveVector(std.fu* n,std.fu* _Right)
    {
        *(int*)n = 0;
        *(int*)((nint)n + 4) = 0;
        *(int*)((nint)n + 8) = 0;
        SwapAll((std._Container_base0*)n,(std._Container_base0*)_Right);
        *(int*)n = *(int*)_Right;
        *(int*)((nint)n + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)n + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
        return n;
    }

    internal static unsafe void DestroyVector(std.fu* n)
    {
        // Same delegation to TidyVector as for std.fh.
        TidyVector(n);
    }

    /// <summary>
    /// Same move as the MoveVector of std.fh above.
    /// </summary>
    internal static unsafe std.fe* MoveVector(std.fe* n,std.fe* _Right)
    {
        *(int*)n = 0;
        *(int*)((nint)n + 4) = 0;
        *(int*)((nint)n + 8) = 0;
        SwapAll((std._Container_base0*)n,(std._Container_base0*)_Right);
        *(int*)n = *(int*)_Right;
        *(int*)((nint)n + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)n + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
        return n;
    }

    /// <summary>
    /// Appends one int. When _Val points into the vector's own buffer, growing the buffer could
    /// move the elements and leave _Val pointing at freed memory. So the element's index is
    /// recorded first, and its address is rebuilt from the new first word after any growth.
    /// </summary>
    internal static unsafe void PushBack(std.fe* n,int* _Val)
    {
        uint last = (uint)(*(int*)((nint)n + 4));
        // isInside is true only when first <= _Val < last, the range of live elements. Addresses
        // in the spare capacity count as outside.
        bool isInside = !((nuint)(nint)_Val >= last) && !((uint)(*(int*)n) > (nuint)(nint)_Val);
        if (isInside)
        {
            // The byte offset is shifted right by 2 to count 4-byte ints. Example: first 0x1000
            // and _Val 0x1008 give index 2. If growth moves the buffer to 0x2000, source becomes
            // 0x2008, still the third element.
            nint index = ((nint)_Val - *(int*)n) >> 2;
            // last equal to end (offset 8) means there is no spare slot, so ReserveVector is asked
            // for room for one more before anything is written.
            if ((int)last == *(int*)((nint)n + 8))
            {
                ReserveVector(n,1u);
            }
            int* source = (int*)(index * 4 + *(int*)n);
            // The new element goes into the first unused slot, at the current last word. It is
            // read only after any growth, so it refers to the current buffer.
            int* target = (int*)*(int*)((nint)n + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *target = *source;
                }
                // constructed is set once the slot has been written, so the finally block calls
                // delete only if the write did not finish. After the write, last moves forward 4
                // bytes, one int.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target,target);
                }
            }
            *(int*)((nint)n + 4) = *(int*)((nint)n + 4) + 4;
        }
        else
        {
            // Here _Val lies outside the live elements, so it stays valid across growth and is
            // read directly after ReserveVector.
            if ((int)last == *(int*)((nint)n + 8))
            {
                ReserveVector(n,1u);
            }
            // As in the other branch, the slot address is read after any growth.
            int* target = (int*)*(int*)((nint)n + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *target = *_Val;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target,target);
                }
            }
            *(int*)((nint)n + 4) = *(int*)((nint)n + 4) + 4;
        }
    }

    internal static unsafe void DestroyVector(std.fe* n)
    {
        TidyVector(n);
    }

    internal static unsafe void DestroyVector(std.ee* n)
    {
        // Same delegation to TidyVector as for the other vector types.
        TidyVector(n);
    }

    /// <summary>
    /// The iterator r is filled with the first word and returned. When begin and end are equal, the
    /// range [begin, end) is empty.
    /// </summary>
    internal static unsafe std.dq* VectorBegin(std.ee* n,std.dq* r)
    {
        *(int*)r = *(int*)n;
        return r;
    }

    /// <summary>
    /// End is the last word, one past the final element, not the capacity word at offset 8.
    /// </summary>
    internal static unsafe std.dq* VectorEnd(std.ee* n,std.dq* r)
    {
        *(int*)r = *(int*)((nint)n + 4);
        return r;
    }

    internal static unsafe void cib(Hnc.Memory.ga* n)
    {
        // cib does nothing but pass n on to cnm.
        cnm(n);
    }

    internal static unsafe void cid(Hnc.Memory.fy* n)
    {
        // cid does nothing but pass n on to cnn.
        cnn(n);
    }

    /// <summary>
    /// Same append as the int PushBack above, for an array of IClipboardSite pointers. Only the
    /// 4-byte pointer value is copied into the new slot.
    /// </summary>
    internal static unsafe void PushBack(std.db* n,HncOfficeUtil.IClipboardSite** _Val)
    {
        uint last = (uint)(*(int*)((nint)n + 4));
        bool isInside = !((nuint)(nint)_Val >= last) && !((uint)(*(int*)n) > (nuint)(nint)_Val);
        if (isInside)
        {
            // The index is taken before growth for the same reason as in the int PushBack.
            nint index = ((nint)_Val - *(int*)n) >> 2;
            if ((int)last == *(int*)((nint)n + 8))
            {
                ReserveVector(n,1u);
            }
            // source is rebuilt from the current first word, so it stays correct even if
            // ReserveVector moved the buffer.
            HncOfficeUtil.IClipboardSite** source = (HncOfficeUtil.IClipboardSite**)(index * 4 + *(int*)n);
            HncOfficeUtil.IClipboardSite** target = (HncOfficeUtil.IClipboardSite**)*(int*)((nint)n + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(target,target);
                }
            }
            *(int*)((nint)n + 4) = *(int*)((nint)n + 4) + 4;
        }
        else
        {
            // When _Val is outside the buffer, the capacity check and copy are the same as in the
            // int version. The new 4-byte word lands at the old last, which then grows by 4.
            if ((int)last == *(int*)((nint)n + 8))
            {
                ReserveVector(n,1u);
            }
            HncOfficeUtil.IClipboardSite** target = (HncOfficeUtil.IClipboardSite**)*(int*)((nint)n + 4);
            if (target != null)
            {
                *(int*)target = *(int*)_Val;
            }
            *(int*)((nint)n + 4) = *(int*)((nint)n + 4) + 4;
        }
    }

    /// <summary>
    /// After OrphanAll, last is set equal to first, so the size becomes zero. The buffer and the
    /// end word stay as they were, so later PushBack calls reuse the existing capacity.
    /// </summary>
    internal static unsafe void ClearVector(std.db* n)
    {
        OrphanAll((std._Container_base0*)n);
        *(int*)((nint)n + 4) = *(int*)n;
    }

    [SpecialName]
    internal static unsafe HslAppPropertySiteCliHandle* CopyHslAppPropertySiteCliHandle(HslAppPropertySiteCliHandle* n,HslAppPropertySiteCliHandle* r)
    {
        // The source word is read as a GCHandle, and a new handle is allocated to the same target.
        // The two handles are then independent, so each needs its own Free. A source word of zero
        // makes reading Target throw InvalidOperationException. A null target is allowed and
        // copies as null.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHslAppPropertySiteCliHandle(HslAppPropertySiteCliHandle* n)
    {
        // Free releases the handle, and the word is then set to 0. A second Free on the zeroed
        // word would throw InvalidOperationException, so each handle is freed exactly once.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HslAppPropertySiteCliHandle* SetHslAppPropertySiteCli(HslAppPropertySiteCliHandle* n,HslAppModule.IHslAppPropertySiteCli t)
    {
        // Setting Target changes what this handle refers to while the handle word stays the same.
        // Handles made earlier by Copy still point at the old object.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslAppPropertySiteCli GetHslAppPropertySiteCli(HslAppPropertySiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        // A target of an incompatible type makes the cast throw InvalidCastException. A null
        // target returns null.
        return (HslAppModule.IHslAppPropertySiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same ownership rule for a CHslFontHelper, with DestroyHslFontHelper run before delete.
    /// </summary>
    internal static unsafe void DestroyOwningPointer(std.gn* n)
    {
        // The owned pointer is again the holder's first word, and zero means nothing to destroy.
        CHslFontHelper* ptr = (CHslFontHelper*)*(int*)n;
        if (ptr != null)
        {
            DestroyHslFontHelper(ptr);
            delete(ptr);
        }
    }

    /// <summary>
    /// Same copy, free, set and get pattern as CopyHslAppPropertySiteCliHandle to
    /// GetHslAppPropertySiteCli, for IHslAppSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslAppSiteCliHandle* CopyHslAppSiteCliHandle(HslAppSiteCliHandle* n,HslAppSiteCliHandle* r)
    {
        // The destination word is overwritten with the new handle. Whatever handle it held before
        // is not freed by this method.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslAppSiteCliHandle(HslAppSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe HslAppSiteCliHandle* SetHslAppSiteCli(HslAppSiteCliHandle* n,HslAppModule.IHslAppSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslAppSiteCli GetHslAppSiteCli(HslAppSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslAppSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same Copy, Free, Set and Get pattern as HslAppPropertySiteCliHandle, here for
    /// IHslSmartTagCtrlCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslSmartTagCtrlCliHandle* CopyHslSmartTagCtrlCliHandle(HslSmartTagCtrlCliHandle* n,HslSmartTagCtrlCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslSmartTagCtrlCliHandle(HslSmartTagCtrlCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe HslSmartTagCtrlCliHandle* SetHslSmartTagCtrlCli(HslSmartTagCtrlCliHandle* n,HslAppModule.IHslSmartTagCtrlCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslSmartTagCtrlCli GetHslSmartTagCtrlCli(HslSmartTagCtrlCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslSmartTagCtrlCli)gCHandle.Target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ciz(go* n,HWND__* parent,HslViewStyle viewStyle,tagRECT* rect,IHslView* pView)
    {
        // ciz reinterprets n as a CHslFrameAppView and passes every argument on.
        // CreateFrameAppView's bool result is returned as one byte.
        return CreateFrameAppView((CHslFrameAppView*)n,parent,viewStyle,rect,pView);
    }

    internal static unsafe uint HncOleView_AddRef(go.XHncOleView* n)
    {
        // The XHncOleView interface keeps its owner word 4 bytes in. AddRef is forwarded to that
        // owner, so the count is kept on the owner, not on this interface.
        return AddRefOleViewOwner(*(int*)((nint)n + 4));
    }

    internal static unsafe uint HncOleView_Release(go.XHncOleView* n)
    {
        // Release goes to the same owner word, so AddRef and Release always act on one shared
        // count.
        return ReleaseOleViewOwner(*(int*)((nint)n + 4));
    }

    internal static unsafe int HncOleView_QueryInterface(go.XHncOleView* n,_GUID* iid,void** ppvObj)
    {
        // QueryInterface is also answered by the owner, so any interface requested here resolves
        // through the owner object.
        return QueryInterfaceOleViewOwner(*(int*)((nint)n + 4),iid,ppvObj);
    }

    internal static unsafe IHncOleFrame* cjf(go.XHncOleView* n)
    {
        // The owner's frame is fetched as a CHncOleFrame and converted to its IHncOleFrame
        // interface.
        return ToHncOleFrame((CHncOleFrame*)GetOwnerOleFrame(*(int*)((nint)n + 4)));
    }

    internal static unsafe IHncOleFrame* cjg(go.XHncOleView* n)
    {
        // cjg has the same body as cjf and returns the same interface pointer for the same owner.
        return ToHncOleFrame((CHncOleFrame*)GetOwnerOleFrame(*(int*)((nint)n + 4)));
    }

    /// <summary>
    /// Same four-method handle pattern, for IHslAudioRecorderSite.
    /// </summary>
    [SpecialName]
    internal static unsafe HslAudioRecorderSiteHandle* CopyHslAudioRecorderSiteHandle(HslAudioRecorderSiteHandle* n,HslAudioRecorderSiteHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslAudioRecorderSiteHandle(HslAudioRecorderSiteHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe HslAudioRecorderSiteHandle* SetHslAudioRecorderSite(HslAudioRecorderSiteHandle* n,HslAppModule.IHslAudioRecorderSite t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslAudioRecorderSite GetHslAudioRecorderSite(HslAudioRecorderSiteHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslAudioRecorderSite)gCHandle.Target;
    }

    /// <summary>
    /// Same four-method handle pattern, for IHslAutoSaveCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslAutoSaveCliHandle* CopyHslAutoSaveCliHandle(HslAutoSaveCliHandle* n,HslAutoSaveCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslAutoSaveCliHandle(HslAutoSaveCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HslAutoSaveCliHandle* SetHslAutoSaveCli(HslAutoSaveCliHandle* n,HslAppModule.IHslAutoSaveCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslAutoSaveCli GetHslAutoSaveCli(HslAutoSaveCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslAutoSaveCli)gCHandle.Target;
    }

    internal static unsafe void DestroyVector(std.gq* n)
    {
        // Same delegation to TidyVector.
        TidyVector(n);
    }

    internal static unsafe uint VectorSize(std.gq* n)
    {
        // Size is the byte distance from first to last divided by 36, the element size in bytes.
        // Example: a 72-byte span gives 2 elements.
        return (uint)((*(int*)((nint)n + 4) - *(int*)n) / 36);
    }

    internal static unsafe void DestroyVector(std.gr* n)
    {
        TidyVector(n);
    }

    internal static unsafe uint VectorSize(std.gr* n)
    {
        // Same size rule with 24-byte elements. Example: a 96-byte span gives 4 elements.
        return (uint)((*(int*)((nint)n + 4) - *(int*)n) / 24);
    }

    /// <summary>
    /// Same four-method handle pattern, for IHslFrameSiteCli, whose getter is named
    /// ToHslFrameSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslFrameSiteCliHandle* CopyHslFrameSiteCliHandle(HslFrameSiteCliHandle* n,HslFrameSiteCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslFrameSiteCliHandle(HslFrameSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe HslFrameSiteCliHandle* SetHslFrameSiteCli(HslFrameSiteCliHandle* n,HslAppModule.IHslFrameSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslFrameSiteCli ToHslFrameSiteCli(HslFrameSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslFrameSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup as ToHslFrameSiteCli.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslFrameSiteCli GetHslFrameSiteCli(HslFrameSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslFrameSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same Copy, Free and Get steps, for IFrameAutomationSiteCli from HncOfficeModule.
    /// </summary>
    [SpecialName]
    internal static unsafe FrameAutomationSiteCliHandle* CopyFrameAutomationSiteCliHandle(FrameAutomationSiteCliHandle* n,FrameAutomationSiteCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeFrameAutomationSiteCliHandle(FrameAutomationSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe HncOfficeModule.IFrameAutomationSiteCli GetFrameAutomationSiteCli(FrameAutomationSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HncOfficeModule.IFrameAutomationSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same four-method handle pattern, for IHslNotifyPropertyChangedCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslNotifyPropertyChangedCliHandle* CopyHslNotifyPropertyChangedCliHandle(HslNotifyPropertyChangedCliHandle* n,HslNotifyPropertyChangedCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslNotifyPropertyChangedCliHandle(HslNotifyPropertyChangedCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HslNotifyPropertyChangedCliHandle* SetHslNotifyPropertyChangedCli(HslNotifyPropertyChangedCliHandle* n,HslAppModule.IHslNotifyPropertyChangedCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslNotifyPropertyChangedCli GetHslNotifyPropertyChangedCli(HslNotifyPropertyChangedCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslNotifyPropertyChangedCli)gCHandle.Target;
    }

    /// <summary>
    /// Same four-method handle pattern, for IHslPresenterSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslPresenterSiteCliHandle* CopyHslPresenterSiteCliHandle(HslPresenterSiteCliHandle* n,HslPresenterSiteCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHslPresenterSiteCliHandle(HslPresenterSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HslPresenterSiteCliHandle* SetHslPresenterSiteCli(HslPresenterSiteCliHandle* n,HslAppModule.IHslPresenterSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslPresenterSiteCli GetHslPresenterSiteCli(HslPresenterSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslPresenterSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same four-method handle pattern, for IHslViewScrollSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslViewScrollSiteCliHandle* CopyHslViewScrollSiteCliHandle(HslViewScrollSiteCliHandle* n,HslViewScrollSiteCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslViewScrollSiteCliHandle(HslViewScrollSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HslViewScrollSiteCliHandle* SetHslViewScrollSiteCli(HslViewScrollSiteCliHandle* n,HslAppModule.IHslViewScrollSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslViewScrollSiteCli GetHslViewScrollSiteCli(HslViewScrollSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslViewScrollSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same four-method handle pattern, for IHslRulerUpdateCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslRulerUpdateCliHandle* CopyHslRulerUpdateCliHandle(HslRulerUpdateCliHandle* n,HslRulerUpdateCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslRulerUpdateCliHandle(HslRulerUpdateCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HslRulerUpdateCliHandle* SetHslRulerUpdateCli(HslRulerUpdateCliHandle* n,HslAppModule.IHslRulerUpdateCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslRulerUpdateCli GetHslRulerUpdateCli(HslRulerUpdateCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslRulerUpdateCli)gCHandle.Target;
    }

    /// <summary>
    /// Same four-method handle pattern, for IHslShowControlManagerSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslShowControlManagerSiteCliHandle* CopyHslShowControlManagerSiteCliHandle(HslShowControlManagerSiteCliHandle* n,HslShowControlManagerSiteCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHslShowControlManagerSiteCliHandle(HslShowControlManagerSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HslShowControlManagerSiteCliHandle* SetHslShowControlManagerSiteCli(HslShowControlManagerSiteCliHandle* n,HslAppModule.IHslShowControlManagerSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslShowControlManagerSiteCli GetHslShowControlManagerSiteCli(HslShowControlManagerSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslShowControlManagerSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same Copy and Free steps, for IHslShowPreviewSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe HslShowPreviewSiteCliHandle* CopyHslShowPreviewSiteCliHandle(HslShowPreviewSiteCliHandle* n,HslShowPreviewSiteCliHandle* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHslShowPreviewSiteCliHandle(HslShowPreviewSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    /// <summary>
    /// Same lookup as GetHslShowControlManagerSiteCli, for IHslShowPreviewSiteCli.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslShowPreviewSiteCli GetHslShowPreviewSiteCli(HslShowPreviewSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslShowPreviewSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for the HslViewProxy of a view site (offset 4).
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.HslViewProxy GetHslViewProxy(HslViewProxyHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.HslViewProxy)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for the IHslViewSiteCli of a view site (offset 8).
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslViewSiteCli GetHslViewSiteCli(HslViewSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslViewSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for IHslViewUpdateCli.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslViewUpdateCli GetHslViewUpdateCli(HslViewUpdateCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslViewUpdateCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for IHslViewZoomSiteCli.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslViewZoomSiteCli GetHslViewZoomSiteCli(HslViewZoomSiteCliHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslViewZoomSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for IHslWorkspaceSite.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslWorkspaceSite GetHslWorkspaceSite(HslWorkspaceSiteHandle* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        // A null target comes back as null, which is the case the guarded workspace callbacks test
        // for before they forward a call.
        return (HslAppModule.IHslWorkspaceSite)gCHandle.Target;
    }
}
