/*
 * Lets managed code use a native two-dimensional media buffer through its COM vtable, and lets
 * managed objects be exposed to native callers under the same interface. For outbound calls, each
 * instance method reads a slot from the Vtbl that lpVtbl points at, passes the struct's own
 * address as the this pointer, and turns a failing HRESULT into an exception. The out and span
 * overloads only pin their arguments and forward to the pointer forms. For inbound calls,
 * PopulateVTable fills slots with static UnmanagedCallersOnly stubs, which unwrap the managed
 * object behind the pointer through ComHelpers, call the matching Interface method and map
 * exceptions to HRESULTs. The field order of Vtbl is the binary contract that both directions
 * share.
 */
namespace Windows.Win32.Media.MediaFoundation;

[global::System.Runtime.InteropServices.Guid("33AE5EA6-4316-436F-8DDD-D73D22F829EC")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal partial struct IMF2DBuffer2 : IVTable<IMF2DBuffer2, IMF2DBuffer2.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Interface identifier kept in a field so IComIID.Guid can return it by readonly reference
    /// instead of building a Guid on each request. Its value matches the Guid attributes on this
    /// struct and on Interface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new(0x33ae5ea6, 0x4316, 0x436f, 0x8d, 0xdd, 0xd7, 0x3d, 0x22, 0xf8, 0x29, 0xec);

    /// <summary>
    /// The only instance field, so the struct's address is the COM interface pointer itself and its
    /// first word is the vtable address. The struct is only meaningful where it sits at the native
    /// object's location and is reached through an IMF2DBuffer2 pointer, not as a standalone
    /// managed copy.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// The ref return hands out IID_Guid itself rather than a copy of it.
    /// </summary>
    static ref readonly global::System.Guid global::Windows.Win32.IComIID.Guid => ref IID_Guid;

    /// <summary>
    /// Raw form that returns the HRESULT instead of throwing, because a failed interface query,
    /// such as E_NOINTERFACE, is an ordinary outcome that callers need to test.
    /// </summary>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject)
    {
        // Unsafe.AsPointer(ref this) gives the address of this struct. That address is the native
        // object pointer only because the struct is used in place; calling this on a stack copy
        // would hand native code a wrong this pointer.
        return ((Vtbl*)lpVtbl)->QueryInterface_1((IMF2DBuffer2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    /// <summary>
    /// Locks the buffer and reports the address of the first scanline and the pitch, which is the
    /// signed byte distance from one row to the next. The pitch is an int because a negative value
    /// means the rows run bottom-up in memory.
    /// </summary>
    internal unsafe void Lock2D(byte** ppbScanline0, int* plPitch)
    {
        ((Vtbl*)lpVtbl)->Lock2D_4((IMF2DBuffer2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), ppbScanline0, plPitch).ThrowOnFailure();
    }

    /// <summary>
    /// Returns the same pair of outputs as Lock2D but does not take a lock itself; under the Media
    /// Foundation contract the buffer is expected to be locked already.
    /// </summary>
    internal unsafe void GetScanline0AndPitch(byte** pbScanline0, int* plPitch)
    {
        ((Vtbl*)lpVtbl)->GetScanline0AndPitch_6((IMF2DBuffer2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pbScanline0, plPitch).ThrowOnFailure();
    }

    internal unsafe void IsContiguousFormat(global::Windows.Win32.Foundation.BOOL* pfIsContiguous)
    {
        ((Vtbl*)lpVtbl)->IsContiguousFormat_7((IMF2DBuffer2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pfIsContiguous).ThrowOnFailure();
    }

    /// <summary>
    /// Reports the byte count that a packed copy needs, which is how a destination for
    /// ContiguousCopyTo gets sized. For example, a 640x480 image with 4-byte pixels and no row
    /// padding gives 640*4*480 = 1,228,800.
    /// </summary>
    internal unsafe void GetContiguousLength(uint* pcbLength)
    {
        ((Vtbl*)lpVtbl)->GetContiguousLength_8((IMF2DBuffer2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pcbLength).ThrowOnFailure();
    }

    /// <summary>
    /// Copies the image into a packed destination of cbDestBuffer bytes. The rows are laid end to
    /// end there, even when the source rows are padded out to a larger pitch.
    /// </summary>
    internal unsafe void ContiguousCopyTo(byte* pbDestBuffer, uint cbDestBuffer)
    {
        ((Vtbl*)lpVtbl)->ContiguousCopyTo_9((IMF2DBuffer2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pbDestBuffer, cbDestBuffer).ThrowOnFailure();
    }

    /// <summary>
    /// The reverse of ContiguousCopyTo: it fills the buffer's rows from a packed source of
    /// cbSrcBuffer bytes.
    /// </summary>
    internal unsafe void ContiguousCopyFrom(byte* pbSrcBuffer, uint cbSrcBuffer)
    {
        ((Vtbl*)lpVtbl)->ContiguousCopyFrom_10((IMF2DBuffer2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pbSrcBuffer, cbSrcBuffer).ThrowOnFailure();
    }

    /// <summary>
    /// Adds lock flags to Lock2D and also returns the start and total length of the underlying
    /// memory, so scanline pointer arithmetic can be bounds-checked. With a negative pitch,
    /// scanline 0 is not at ppbBufferStart.
    /// </summary>
    internal unsafe void Lock2DSize(global::Windows.Win32.Media.MediaFoundation.MF2DBuffer_LockFlags lockFlags, byte** ppbScanline0, int* plPitch, byte** ppbBufferStart, uint* pcbBufferLength)
    {
        ((Vtbl*)lpVtbl)->Lock2DSize_11((IMF2DBuffer2*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), lockFlags, ppbScanline0, plPitch, ppbBufferStart, pcbBufferLength).ThrowOnFailure();
    }

    /// <summary>
    /// Fills the vtable used when a managed Interface implementation is exposed to native code.
    /// Each &amp;Name binds to the static UnmanagedCallersOnly overload, because only that
    /// overload's signature matches the slot's function pointer type. The three IUnknown slots
    /// (QueryInterface_1, AddRef_2 and Release_3) are left as they are here.
    /// </summary>
    static unsafe void IVTable<IMF2DBuffer2, IMF2DBuffer2.Vtbl>.PopulateVTable(IMF2DBuffer2.Vtbl* vtable)
    {
        vtable->Lock2D_4 = &Lock2D;
        vtable->Unlock2D_5 = &Unlock2D;
        vtable->GetScanline0AndPitch_6 = &GetScanline0AndPitch;
        vtable->IsContiguousFormat_7 = &IsContiguousFormat;
        vtable->GetContiguousLength_8 = &GetContiguousLength;
        vtable->ContiguousCopyTo_9 = &ContiguousCopyTo;
        vtable->ContiguousCopyFrom_10 = &ContiguousCopyFrom;
        vtable->Lock2DSize_11 = &Lock2DSize;
        vtable->Copy2DTo_12 = &Copy2DTo;
    }

    /// <summary>
    /// Convenience overload for managed callers. fixed pins the in Guid and the out pointer so
    /// their addresses cannot move while the native call writes through them.
    /// </summary>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (global::System.Guid* riidLocal = &riid)
            return QueryInterface(riidLocal, ppvObjectLocal);
    }

    /// <summary>
    /// Like the other out-parameter overloads, this one only pins the caller's variables and
    /// forwards to the pointer overload, so its results and exceptions are exactly those of the
    /// pointer form.
    /// </summary>
    internal unsafe void Lock2D(out byte* ppbScanline0, out int plPitch)
    {
        fixed (int* _plPitch_local = &plPitch)
        fixed (byte** _ppbScanline0_local = &ppbScanline0)
        {
            Lock2D(_ppbScanline0_local, _plPitch_local);
        }
    }

    /// <summary>
    /// Native entry point for slot 4. UnmanagedCallersOnly makes it callable only through a stdcall
    /// function pointer, and managed exceptions must not unwind into native frames, which is why
    /// every stub below catches them.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Lock2D(IMF2DBuffer2* pThis, byte** ppbScanline0, int* plPitch)
    {
        try
        {
            // UnwrapCCW recovers the managed Interface object behind the native this pointer. If
            // it fails, its HRESULT is returned unchanged and no method is called.
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            // The implementation's HRESULT is passed back as-is, so success codes other than S_OK
            // also reach the native caller.
            return __unwrappedObj.Lock2D(ppbScanline0, plPitch);
        }
        catch (global::System.Exception __exception)
        {
            // Each exception is reported to the native caller as its HResult value, and the
            // exception object itself goes no further.
            return __exception.HResult;
        }
    }

    /// <summary>
    /// Slot 5 stub with the same unwrap, call and catch shape as Lock2D. Native code calls it to
    /// end a lock taken through Lock2D or Lock2DSize.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Unlock2D(IMF2DBuffer2* pThis)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            return __unwrappedObj.Unlock2D();
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }

    internal unsafe void GetScanline0AndPitch(out byte* pbScanline0, out int plPitch)
    {
        fixed (int* _plPitch_local = &plPitch)
        fixed (byte** _pbScanline0_local = &pbScanline0)
        {
            GetScanline0AndPitch(_pbScanline0_local, _plPitch_local);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetScanline0AndPitch(IMF2DBuffer2* pThis, byte** pbScanline0, int* plPitch)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            return __unwrappedObj.GetScanline0AndPitch(pbScanline0, plPitch);
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <summary>
    /// BOOL is the four-byte Win32 boolean, in which any nonzero value means true.
    /// </summary>
    internal unsafe void IsContiguousFormat(out global::Windows.Win32.Foundation.BOOL pfIsContiguous)
    {
        fixed (global::Windows.Win32.Foundation.BOOL* _pfIsContiguous_local = &pfIsContiguous)
        {
            IsContiguousFormat(_pfIsContiguous_local);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT IsContiguousFormat(IMF2DBuffer2* pThis, global::Windows.Win32.Foundation.BOOL* pfIsContiguous)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            return __unwrappedObj.IsContiguousFormat(pfIsContiguous);
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }

    internal unsafe void GetContiguousLength(out uint pcbLength)
    {
        fixed (uint* _pcbLength_local = &pcbLength)
        {
            GetContiguousLength(_pcbLength_local);
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetContiguousLength(IMF2DBuffer2* pThis, uint* pcbLength)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            return __unwrappedObj.GetContiguousLength(pcbLength);
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <summary>
    /// Passes the span's length as the byte count, so the native side is never told that the
    /// destination is larger than the span. For example, a 1,228,800-byte span sends cbDestBuffer =
    /// 1,228,800. The int-to-uint cast cannot wrap, because span lengths are never negative.
    /// </summary>
    internal unsafe void ContiguousCopyTo(global::System.Span<byte> pbDestBuffer)
    {
        // For an empty span, GetPinnableReference returns a null reference, so the native call
        // receives a null pointer with length 0.
        fixed (byte* pbDestBufferLocal = &pbDestBuffer.GetPinnableReference())
            ContiguousCopyTo(pbDestBufferLocal, (uint)pbDestBuffer.Length);
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT ContiguousCopyTo(IMF2DBuffer2* pThis, byte* pbDestBuffer, uint cbDestBuffer)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            return __unwrappedObj.ContiguousCopyTo(pbDestBuffer, cbDestBuffer);
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }

    internal unsafe void ContiguousCopyFrom(global::System.ReadOnlySpan<byte> pbSrcBuffer)
    {
        // The read-only span stays pinned only while the native call runs. As with
        // ContiguousCopyTo, an empty span arrives as a null pointer with length 0.
        fixed (byte* pbSrcBufferLocal = &pbSrcBuffer.GetPinnableReference())
            ContiguousCopyFrom(pbSrcBufferLocal, (uint)pbSrcBuffer.Length);
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT ContiguousCopyFrom(IMF2DBuffer2* pThis, byte* pbSrcBuffer, uint cbSrcBuffer)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            return __unwrappedObj.ContiguousCopyFrom(pbSrcBuffer, cbSrcBuffer);
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <summary>
    /// The four outputs are pinned in a different order from the argument list, but each pointer is
    /// passed to its matching parameter.
    /// </summary>
    internal unsafe void Lock2DSize(global::Windows.Win32.Media.MediaFoundation.MF2DBuffer_LockFlags lockFlags, out byte* ppbScanline0, out int plPitch, out byte* ppbBufferStart, out uint pcbBufferLength)
    {
        fixed (uint* _pcbBufferLength_local = &pcbBufferLength)
        fixed (byte** _ppbBufferStart_local = &ppbBufferStart)
        fixed (int* _plPitch_local = &plPitch)
        fixed (byte** _ppbScanline0_local = &ppbScanline0)
        {
            Lock2DSize(lockFlags, _ppbScanline0_local, _plPitch_local, _ppbBufferStart_local, _pcbBufferLength_local);
        }
    }

    /// <summary>
    /// Slot 11 stub. lockFlags reaches the managed implementation unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Lock2DSize(IMF2DBuffer2* pThis, global::Windows.Win32.Media.MediaFoundation.MF2DBuffer_LockFlags lockFlags, byte** ppbScanline0, int* plPitch, byte** ppbBufferStart, uint* pcbBufferLength)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            return __unwrappedObj.Lock2DSize(lockFlags, ppbScanline0, plPitch, ppbBufferStart, pcbBufferLength);
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <summary>
    /// Slot 12 stub. Only pThis is unwrapped; pDestBuffer is passed on as a raw native pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Copy2DTo(IMF2DBuffer2* pThis, IMF2DBuffer2* pDestBuffer)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2, global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2.Interface>(pThis, out var __unwrappedObj);
            if (__result.Failed)
                return __result;

            return __unwrappedObj.Copy2DTo(pDestBuffer);
        }
        catch (global::System.Exception __exception)
        {
            return __exception.HResult;
        }
    }

    /// <summary>
    /// Managed shape of the interface for COM interop. InterfaceIsIUnknown places its methods after
    /// the three IUnknown slots, and it derives from IMF2DBuffer.Interface, whose members are
    /// declared again here with new.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("33ae5ea6-4316-436f-8ddd-d73d22f829ec")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer.Interface
    {
        /// <summary>
        /// PreserveSig keeps the HRESULT as the return value instead of having the runtime turn
        /// failures into exceptions. The native stubs rely on this to pass codes straight back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new global::Windows.Win32.Foundation.HRESULT Lock2D(byte** ppbScanline0, int* plPitch);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new global::Windows.Win32.Foundation.HRESULT Unlock2D();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new global::Windows.Win32.Foundation.HRESULT GetScanline0AndPitch(byte** pbScanline0, int* plPitch);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new global::Windows.Win32.Foundation.HRESULT IsContiguousFormat(global::Windows.Win32.Foundation.BOOL* pfIsContiguous);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new global::Windows.Win32.Foundation.HRESULT GetContiguousLength(uint* pcbLength);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new global::Windows.Win32.Foundation.HRESULT ContiguousCopyTo(byte* pbDestBuffer, uint cbDestBuffer);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe new global::Windows.Win32.Foundation.HRESULT ContiguousCopyFrom(byte* pbSrcBuffer, uint cbSrcBuffer);

        /// <summary>
        /// Lock2DSize and Copy2DTo are the two members declared without new, so they are not taken
        /// over from IMF2DBuffer.Interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Lock2DSize(global::Windows.Win32.Media.MediaFoundation.MF2DBuffer_LockFlags lockFlags, byte** ppbScanline0, int* plPitch, byte** ppbBufferStart, uint* pcbBufferLength);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Copy2DTo(global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer2* pDestBuffer);
    }

    /// <summary>
    /// The field order is the slot order of the native vtable, and each field's numeric suffix
    /// gives its position, counting QueryInterface as 1. Reordering, inserting or removing a field
    /// shifts every later slot and sends calls to the wrong native function.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Every slot takes the object pointer as its first argument, matching COM's explicit this
        /// argument under stdcall.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, byte**, int*, global::Windows.Win32.Foundation.HRESULT> Lock2D_4;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, global::Windows.Win32.Foundation.HRESULT> Unlock2D_5;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, byte**, int*, global::Windows.Win32.Foundation.HRESULT> GetScanline0AndPitch_6;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> IsContiguousFormat_7;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, uint*, global::Windows.Win32.Foundation.HRESULT> GetContiguousLength_8;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, byte*, uint, global::Windows.Win32.Foundation.HRESULT> ContiguousCopyTo_9;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, byte*, uint, global::Windows.Win32.Foundation.HRESULT> ContiguousCopyFrom_10;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, global::Windows.Win32.Media.MediaFoundation.MF2DBuffer_LockFlags, byte**, int*, byte**, uint*, global::Windows.Win32.Foundation.HRESULT> Lock2DSize_11;

        internal unsafe delegate* unmanaged[Stdcall]<IMF2DBuffer2*, IMF2DBuffer2*, global::Windows.Win32.Foundation.HRESULT> Copy2DTo_12;
    }

    /// <summary>
    /// Generic query that takes the interface identifier from typeof(T).GUID, which is read from
    /// T's Guid attribute. For example, QueryInterface&lt;IMF2DBuffer2&gt;(out p) asks for
    /// IID_Guid.
    /// </summary>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        var __uuid_T = typeof(T).GUID;
        void* __ppv_local;
        var __retVal = QueryInterface(&__uuid_T, &__ppv_local);
        // On failure, ppv is set to null rather than left holding whatever the native call wrote,
        // so the pointer can be tested as well as the HRESULT. Under COM rules, a pointer returned
        // on success carries a reference that the caller must release.
        ppv = __retVal.Succeeded ? (T*)__ppv_local : null;
        return __retVal;
    }
}
