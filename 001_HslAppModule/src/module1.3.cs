using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    // IHslWorkspaceUISite.UpdateAll(bool bViewUpdate)
    internal static unsafe void cgo(CHslWorkspaceUISite* n,[MarshalAs(UnmanagedType.U1)] bool bViewUpdate)
    {
        CHslWorkspaceUISite* r = (CHslWorkspaceUISite*)((nint)n + 4);
        // The object cmc returns for the site at offset 4 may be null. In that case the
        // notification is dropped.
        if (cmc((fc*)r) != null)
        {
            cmc((fc*)r).UpdateAll(bViewUpdate);
        }
    }

    // IHslWorkspaceUISite.UpdateChangeShapeSelection()
    internal static unsafe void cgp(CHslWorkspaceUISite* n)
    {
        CHslWorkspaceUISite* r = (CHslWorkspaceUISite*)((nint)n + 4);
        if (cmc((fc*)r) != null)
        {
            cmc((fc*)r).UpdateChangeShapeSelection();
        }
    }

    // IHslWorkspaceUISite.NotifyTranslateProgressChanged()
    internal static unsafe void cgq(CHslWorkspaceUISite* n)
    {
        CHslWorkspaceUISite* r = (CHslWorkspaceUISite*)((nint)n + 4);
        if (cmc((fc*)r) != null)
        {
            cmc((fc*)r).NotifyTranslateProgressChanged();
        }
    }

    // IHslWorkspaceUISite.Show(int id,bool isShow)
    internal static unsafe void cgr(CHslWorkspaceUISite* n,int id,[MarshalAs(UnmanagedType.U1)] bool isShow)
    {
        CHslWorkspaceUISite* r = (CHslWorkspaceUISite*)((nint)n + 4);
        if (cmc((fc*)r) != null)
        {
            cmc((fc*)r).Show(id,isShow);
        }
    }

    // IHslWorkspaceUISite.IsVisible(int id)
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cgs(CHslWorkspaceUISite* n,int id)
    {
        CHslWorkspaceUISite* r = (CHslWorkspaceUISite*)((nint)n + 4);
        if (cmc((fc*)r) != null)
        {
            return cmc((fc*)r).IsVisible(id);
        }
        // With no object from cmc, the item is reported as not visible.
        return false;
    }

    // IHslWorkspaceUISite.AddDirectSelectItem(int index)
    internal static unsafe void cgw(CHslWorkspaceUISite* n,int index)
    {
        cmc((fc*)((nint)n + 4)).AddDirectSelectItem(index);
    }

    // IHslWorkspaceUISite.OnAnimationProgress(int nPlayedMsec)
    internal static unsafe void cgx(CHslWorkspaceUISite* n,int nPlayedMsec)
    {
        cmc((fc*)((nint)n + 4)).OnAnimationProgress(nPlayedMsec);
    }

    // IHslWorkspaceUISite.OnStartAnimationProgress(int index)
    internal static unsafe void cgy(CHslWorkspaceUISite* n,int index)
    {
        cmc((fc*)((nint)n + 4)).OnStartAnimationProgress(index);
    }

    // IHslWorkspaceUISite.OnEndAnimationProgress()
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cgz(CHslWorkspaceUISite* n)
    {
        return cmc((fc*)((nint)n + 4)).OnEndAnimationProgress();
    }

    /// <summary>
    /// Copy construction. The words at offsets 16 and 20 are zeroed before cmw runs on n.
    /// </summary>
    [SpecialName]
    internal static unsafe std.dr* chc(std.dr* n,std.dr* _Right)
    {
        *(int*)((nint)n + 16) = 0;
        *(int*)((nint)n + 20) = 0;
        cmw(n,false,0u);
        // Position 0 with a count of uint.MaxValue takes all of _Right.
        cmv(n,_Right,0u,uint.MaxValue);
        return n;
    }

    /// <summary>
    /// Builds the string from a zero-terminated UTF-16 buffer. _Ptr is read at once, so it must
    /// point at readable memory.
    /// </summary>
    internal static unsafe std.dr* chc(std.dr* n,ushort* _Ptr)
    {
        *(int*)((nint)n + 16) = 0;
        *(int*)((nint)n + 20) = 0;
        cmw(n,false,0u);
        uint nLen;
        // The empty string is handled apart because the loop below steps forward before its first
        // test and would run past the terminator.
        if (*_Ptr == 0)
        {
            nLen = 0u;
        }
        else
        {
            ushort* ptr = _Ptr;
            do
            {
                ptr++;
            }
            while (*ptr != 0);
            // The length is in characters, not bytes. For "ab" the pointer stops two elements on,
            // so nLen is 2.
            nLen = (uint)(ptr - _Ptr);
        }
        cmv(n,_Ptr,nLen);
        return n;
    }

    internal static unsafe void chd(std.dr* n)
    {
        cmw(n,true,0u);
    }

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
        cmy(n);
    }

    /// <summary>
    /// Move construction. n takes the three pointers of _Right, and _Right is then zeroed, so
    /// afterwards only n refers to that buffer.
    /// </summary>
    internal static unsafe std.fh* chn(std.fh* n,std.fh* _Right)
    {
        *(int*)n = 0;
        *(int*)((nint)n + 4) = 0;
        *(int*)((nint)n + 8) = 0;
        cuq((std._Container_base0*)n,(std._Container_base0*)_Right);
        *(int*)n = *(int*)_Right;
        *(int*)((nint)n + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)n + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
        return n;
    }

    internal static unsafe void cho(std.fh* n)
    {
        cmz(n);
    }

    /// <summary>
    /// A null pointer means nothing is owned. Otherwise doe runs before the memory is freed.
    /// </summary>
    internal static unsafe void chp(std.dy* n)
    {
        Hnc.Shape.ColorEffect* ptr = (Hnc.Shape.ColorEffect*)*(int*)n;
        if (ptr != null)
        {
            doe(ptr);
            delete((void*)ptr);
        }
    }

    internal static unsafe void chq(Hnc.Memory.ec* n)
    {
        cnd(n);
    }

    /// <summary>
    /// Same move as chn.
    /// </summary>
    internal static unsafe std.fu* chs(std.fu* n,std.fu* _Right)
    {
        *(int*)n = 0;
        *(int*)((nint)n + 4) = 0;
        *(int*)((nint)n + 8) = 0;
        cuq((std._Container_base0*)n,(std._Container_base0*)_Right);
        *(int*)n = *(int*)_Right;
        *(int*)((nint)n + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)n + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
        return n;
    }

    internal static unsafe void cht(std.fu* n)
    {
        cnf(n);
    }

    /// <summary>
    /// Same move as chn.
    /// </summary>
    internal static unsafe std.fe* chu(std.fe* n,std.fe* _Right)
    {
        *(int*)n = 0;
        *(int*)((nint)n + 4) = 0;
        *(int*)((nint)n + 8) = 0;
        cuq((std._Container_base0*)n,(std._Container_base0*)_Right);
        *(int*)n = *(int*)_Right;
        *(int*)((nint)n + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)n + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
        return n;
    }

    /// <summary>
    /// Appends a copy of *_Val to the int array whose first, last and end pointers sit at offsets
    /// 0, 4 and 8. _Val may point into that same array, so that case takes its own branch.
    /// </summary>
    internal static unsafe void chv(std.fe* n,int* _Val)
    {
        uint last = (uint)(*(int*)((nint)n + 4));
        // True only when _Val lies in [first, last). A pointer at last or beyond it counts as
        // outside.
        bool isInside = !((nuint)(nint)_Val >= last) && !((uint)(*(int*)n) > (nuint)(nint)_Val);
        if (isInside)
        {
            // The element index is taken before any growth, because growth may leave the old
            // storage behind. For first at 0x1000 and _Val at 0x100C, the index is 3.
            nint index = ((nint)_Val - *(int*)n) >> 2;
            // When last equals end there is no spare slot, so room for one more element is
            // requested first.
            if ((int)last == *(int*)((nint)n + 8))
            {
                cng(n,1u);
            }
            // The source is re-derived from the index against the current first pointer. With
            // first now at 0x2000, index 3 gives 0x200C.
            int* source = (int*)(index * 4 + *(int*)n);
            int* target = (int*)*(int*)((nint)n + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *target = *source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)target,(void*)target);
                }
            }
            *(int*)((nint)n + 4) = *(int*)((nint)n + 4) + 4;
        }
        else
        {
            // Same capacity test when _Val is outside the array. Its value cannot move with the
            // storage here.
            if ((int)last == *(int*)((nint)n + 8))
            {
                cng(n,1u);
            }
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
                    delete((void*)target,(void*)target);
                }
            }
            *(int*)((nint)n + 4) = *(int*)((nint)n + 4) + 4;
        }
    }

    internal static unsafe void chw(std.fe* n)
    {
        cnh(n);
    }

    internal static unsafe void chx(std.ee* n)
    {
        cni(n);
    }

    /// <summary>
    /// The begin position is the first pointer at offset 0.
    /// </summary>
    internal static unsafe std.dq* chy(std.ee* n,std.dq* r)
    {
        *(int*)r = *(int*)n;
        return r;
    }

    /// <summary>
    /// The end position is the last pointer at offset 4.
    /// </summary>
    internal static unsafe std.dq* chz(std.ee* n,std.dq* r)
    {
        *(int*)r = *(int*)((nint)n + 4);
        return r;
    }

    internal static unsafe void cib(Hnc.Memory.ga* n)
    {
        cnm(n);
    }

    internal static unsafe void cid(Hnc.Memory.fy* n)
    {
        cnn(n);
    }

    /// <summary>
    /// Same append as chv, for an array of IClipboardSite pointers. Only the 4-byte pointer value
    /// is copied into the new slot.
    /// </summary>
    internal static unsafe void cif(std.db* n,HncOfficeUtil.IClipboardSite** _Val)
    {
        uint last = (uint)(*(int*)((nint)n + 4));
        bool isInside = !((nuint)(nint)_Val >= last) && !((uint)(*(int*)n) > (nuint)(nint)_Val);
        if (isInside)
        {
            // The index is taken before growth for the same reason as in chv.
            nint index = ((nint)_Val - *(int*)n) >> 2;
            if ((int)last == *(int*)((nint)n + 8))
            {
                cnp(n,1u);
            }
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
                    delete((void*)target,(void*)target);
                }
            }
            *(int*)((nint)n + 4) = *(int*)((nint)n + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)((nint)n + 8))
            {
                cnp(n,1u);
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
    /// Empties the array by setting last back to first. The buffer and the end pointer stay, so
    /// capacity is kept.
    /// </summary>
    internal static unsafe void cih(std.db* n)
    {
        cup((std._Container_base0*)n);
        *(int*)((nint)n + 4) = *(int*)n;
    }

    /// <summary>
    /// A copy gives n its own handle to the same target, so freeing either copy leaves the other
    /// valid.
    /// </summary>
    [SpecialName]
    internal static unsafe ek* cik(ek* n,ek* r)
    {
        // Throws InvalidOperationException if r holds zero, as it does after its handle was freed.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot. A second call then throws instead of acting on a
    /// stale handle value.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void cil(ek* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    /// <summary>
    /// Changes the target in place. The handle value in n stays the same, and copies made earlier
    /// keep their old target because each copy has its own handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ek* cim(ek* n,HslAppModule.IHslAppPropertySiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    /// <summary>
    /// Returns null when the target is null. A target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslAppPropertySiteCli cin(ek* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslAppPropertySiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same ownership rule for a CHslFontHelper, with cwy run before delete.
    /// </summary>
    internal static unsafe void cip(std.gn* n)
    {
        CHslFontHelper* ptr = (CHslFontHelper*)*(int*)n;
        if (ptr != null)
        {
            cwy(ptr);
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Same copy, free, set and get pattern as cik to cin, for IHslAppSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe el* ciq(el* n,el* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void cir(el* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe el* cis(el* n,HslAppModule.IHslAppSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslAppSiteCli cit(el* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslAppSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same handle pattern, for IHslSmartTagCtrlCli.
    /// </summary>
    [SpecialName]
    internal static unsafe em* ciu(em* n,em* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void civ(em* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe em* ciw(em* n,HslAppModule.IHslSmartTagCtrlCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslSmartTagCtrlCli cix(em* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslSmartTagCtrlCli)gCHandle.Target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ciz(go* n,HWND__* parent,HslViewStyle viewStyle,tagRECT* rect,IHslView* pView)
    {
        return cwn((CHslFrameAppView*)n,parent,viewStyle,rect,pView);
    }

    /// <summary>
    /// The value used is the int stored at offset 4 of the OLE view part. The calls that follow
    /// read the same slot.
    /// </summary>
    internal static unsafe uint cjb(go.XHncOleView* n)
    {
        return dab(*(int*)((nint)n + 4));
    }

    internal static unsafe uint cjc(go.XHncOleView* n)
    {
        return dac(*(int*)((nint)n + 4));
    }

    internal static unsafe int cjd(go.XHncOleView* n,_GUID* iid,void** ppvObj)
    {
        return (int)daa(*(int*)((nint)n + 4),iid,ppvObj);
    }

    /// <summary>
    /// cjg below performs the same lookup.
    /// </summary>
    internal static unsafe IHncOleFrame* cjf(go.XHncOleView* n)
    {
        return cus((CHncOleFrame*)cwo(*(int*)((nint)n + 4)));
    }

    internal static unsafe IHncOleFrame* cjg(go.XHncOleView* n)
    {
        return cus((CHncOleFrame*)cwo(*(int*)((nint)n + 4)));
    }

    /// <summary>
    /// Same handle pattern, for IHslAudioRecorderSite.
    /// </summary>
    [SpecialName]
    internal static unsafe en* cji(en* n,en* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void cjj(en* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe en* cjk(en* n,HslAppModule.IHslAudioRecorderSite t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslAudioRecorderSite cjl(en* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslAudioRecorderSite)gCHandle.Target;
    }

    /// <summary>
    /// Same handle pattern, for IHslAutoSaveCli.
    /// </summary>
    [SpecialName]
    internal static unsafe eo* cjm(eo* n,eo* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void cjn(eo* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe eo* cjo(eo* n,HslAppModule.IHslAutoSaveCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslAutoSaveCli cjp(eo* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslAutoSaveCli)gCHandle.Target;
    }

    internal static unsafe void cjs(std.gq* n)
    {
        cnu(n);
    }

    internal static unsafe uint cjt(std.gq* n)
    {
        // Elements are 36 bytes, so a 72-byte span between first and last gives a size of 2.
        return (uint)((*(int*)((nint)n + 4) - *(int*)n) / 36);
    }

    internal static unsafe void cjw(std.gr* n)
    {
        cnw(n);
    }

    internal static unsafe uint cjx(std.gr* n)
    {
        // Elements are 24 bytes, so 48 bytes between first and last give a size of 2.
        return (uint)((*(int*)((nint)n + 4) - *(int*)n) / 24);
    }

    /// <summary>
    /// Same handle pattern, for IHslFrameSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe eq* cjy(eq* n,eq* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void cjz(eq* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe eq* cka(eq* n,HslAppModule.IHslFrameSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslFrameSiteCli ckb(eq* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslFrameSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup as ckb.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslFrameSiteCli ckc(eq* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslFrameSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same handle copy and free, for IFrameAutomationSiteCli. Only a getter follows.
    /// </summary>
    [SpecialName]
    internal static unsafe er* ckd(er* n,er* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void cke(er* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe HncOfficeModule.IFrameAutomationSiteCli ckf(er* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HncOfficeModule.IFrameAutomationSiteCli)gCHandle.Target;
    }

    [SpecialName]
    internal static unsafe es* ckh(es* n,es* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void cki(es* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe es* ckj(es* n,HslAppModule.IHslNotifyPropertyChangedCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslNotifyPropertyChangedCli ckk(es* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslNotifyPropertyChangedCli)gCHandle.Target;
    }

    /// <summary>
    /// Same handle pattern, for IHslPresenterSiteCli.
    /// </summary>
    [SpecialName]
    internal static unsafe et* ckl(et* n,et* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ckm(et* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe et* ckn(et* n,HslAppModule.IHslPresenterSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslPresenterSiteCli cko(et* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslPresenterSiteCli)gCHandle.Target;
    }

    [SpecialName]
    internal static unsafe eu* ckp(eu* n,eu* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ckq(eu* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe eu* ckr(eu* n,HslAppModule.IHslViewScrollSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslViewScrollSiteCli cks(eu* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslViewScrollSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same handle pattern, for IHslRulerUpdateCli.
    /// </summary>
    [SpecialName]
    internal static unsafe ev* ckt(ev* n,ev* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void cku(ev* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ev* ckv(ev* n,HslAppModule.IHslRulerUpdateCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslRulerUpdateCli ckw(ev* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslRulerUpdateCli)gCHandle.Target;
    }

    [SpecialName]
    internal static unsafe ew* ckx(ew* n,ew* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void cky(ew* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ew* ckz(ew* n,HslAppModule.IHslShowControlManagerSiteCli t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Target = t;
        return n;
    }

    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslShowControlManagerSiteCli cla(ew* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslShowControlManagerSiteCli)gCHandle.Target;
    }

    [SpecialName]
    internal static unsafe ex* clb(ex* n,ex* r)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)r);
        *(int*)n = (int)(IntPtr)GCHandle.Alloc(gCHandle.Target);
        return n;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void clc(ex* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        gCHandle.Free();
        *(int*)n = 0;
    }

    /// <summary>
    /// Same lookup as cla, for IHslShowPreviewSiteCli.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslShowPreviewSiteCli cle(ex* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslShowPreviewSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for the HslViewProxy of a view site (offset 4).
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.HslViewProxy clm(ey* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.HslViewProxy)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for the IHslViewSiteCli of a view site (offset 8).
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslViewSiteCli clq(ez* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslViewSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for IHslViewUpdateCli.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslViewUpdateCli clu(fa* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslViewUpdateCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for IHslViewZoomSiteCli.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslViewZoomSiteCli cly(fb* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslViewZoomSiteCli)gCHandle.Target;
    }

    /// <summary>
    /// Same lookup, for IHslWorkspaceSite.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HslAppModule.IHslWorkspaceSite cmc(fc* n)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)n);
        return (HslAppModule.IHslWorkspaceSite)gCHandle.Target;
    }
}
