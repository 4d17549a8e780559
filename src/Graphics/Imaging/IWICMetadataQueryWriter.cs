using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32.Graphics.Imaging;

/// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter"]/*' />
[Guid("A721791A-0DEF-4D06-BD91-2118BF1DB10B")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICMetadataQueryWriter : IVTable<IWICMetadataQueryWriter, IWICMetadataQueryWriter.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.QueryInterface(System.Guid&amp;,System.Void**)"]/*' />
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (Guid* riidLocal = &riid)
        {
            return QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
    {
        return ((Vtbl*)lpVtbl)->QueryInterface_1((IWICMetadataQueryWriter*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetContainerFormat(System.Guid*)"]/*' />
    internal void GetContainerFormat(out Guid pguidContainerFormat)
    {
        fixed (Guid* pguidContainerFormatLocal = &pguidContainerFormat)
        {
            GetContainerFormat(pguidContainerFormatLocal);
        }
    }

    internal void GetContainerFormat(Guid* pguidContainerFormat)
    {
        ((Vtbl*)lpVtbl)->GetContainerFormat_4((IWICMetadataQueryWriter*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pguidContainerFormat).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetContainerFormat(IWICMetadataQueryWriter* pThis, Guid* pguidContainerFormat)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryWriter, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter.Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }
            return unwrapped.GetContainerFormat(pguidContainerFormat);
        }
        catch(global::System.Exception e)
        {
            return e.HResult;
        }
    }

    /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetLocation(System.UInt32,System.Span{System.Char}@,System.UInt32*)"]/*' />
    internal void GetLocation(uint cchMaxLength, ref global::System.Span<char> wzNamespace, out uint pcchActualLength)
    {
        if (wzNamespace != null)
        {
            if (global::System.MemoryExtensions.LastIndexOf<char>(wzNamespace, '\0') == -1)
                throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzNamespace));
        }

        fixed (uint* pcchActualLengthLocal = &pcchActualLength)
        fixed (char* wzNamespaceLocal = &wzNamespace.GetPinnableReference())
        {
            PWSTR wstrwzNamespace = wzNamespaceLocal;
            GetLocation(cchMaxLength, wstrwzNamespace, pcchActualLengthLocal);
            wzNamespace = wzNamespace.Slice(0, wstrwzNamespace.Length);
        }
    }

    internal void GetLocation(uint cchMaxLength, PWSTR wzNamespace, uint* pcchActualLength)
    {
        ((Vtbl*)lpVtbl)->GetLocation_5((IWICMetadataQueryWriter*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), cchMaxLength, wzNamespace, pcchActualLength).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetLocation(IWICMetadataQueryWriter* pThis, uint cchMaxLength, PWSTR wzNamespace, uint* pcchActualLength)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryWriter, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter.Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }
            return unwrapped.GetLocation(cchMaxLength, wzNamespace, pcchActualLength);
        }
        catch(global::System.Exception e)
        {
            return e.HResult;
        }
    }

    /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
    internal void GetMetadataByName(string wzName, ref PROPVARIANT pvarValue)
    {
        fixed (PROPVARIANT* pvarValueLocal = &pvarValue)
        fixed (char* wzNameLocal = wzName)
        {
            GetMetadataByName(wzNameLocal, pvarValueLocal);
        }
    }

    internal void GetMetadataByName(PCWSTR wzName, PROPVARIANT* pvarValue)
    {
        ((Vtbl*)lpVtbl)->GetMetadataByName_6((IWICMetadataQueryWriter*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), wzName, pvarValue).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetMetadataByName(IWICMetadataQueryWriter* pThis, PCWSTR wzName, PROPVARIANT* pvarValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryWriter, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter.Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }
            return unwrapped.GetMetadataByName(wzName, pvarValue);
        }
        catch(global::System.Exception e)
        {
            return e.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetEnumerator(IWICMetadataQueryWriter* pThis, Windows.Win32.System.Com.IEnumString** ppIEnumString)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryWriter, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter.Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }
            return unwrapped.GetEnumerator(ppIEnumString);
        }
        catch(global::System.Exception e)
        {
            return e.HResult;
        }
    }

    /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.SetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
    internal void SetMetadataByName(string wzName, in PROPVARIANT pvarValue)
    {
        fixed (PROPVARIANT* pvarValueLocal = &pvarValue)
        fixed (char* wzNameLocal = wzName)
        {
            SetMetadataByName(wzNameLocal, pvarValueLocal);
        }
    }

    internal void SetMetadataByName(PCWSTR wzName, PROPVARIANT* pvarValue)
    {
        ((Vtbl*)lpVtbl)->SetMetadataByName_8((IWICMetadataQueryWriter*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), wzName, pvarValue).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT SetMetadataByName(IWICMetadataQueryWriter* pThis, PCWSTR wzName, PROPVARIANT* pvarValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryWriter, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter.Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }
            return unwrapped.SetMetadataByName(wzName, pvarValue);
        }
        catch(global::System.Exception e)
        {
            return e.HResult;
        }
    }

    /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.RemoveMetadataByName(Windows.Win32.Foundation.PCWSTR)"]/*' />
    internal void RemoveMetadataByName(string wzName)
    {
        fixed (char* wzNameLocal = wzName)
        {
            RemoveMetadataByName(wzNameLocal);
        }
    }

    internal void RemoveMetadataByName(PCWSTR wzName)
    {
        ((Vtbl*)lpVtbl)->RemoveMetadataByName_9((IWICMetadataQueryWriter*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), wzName).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT RemoveMetadataByName(IWICMetadataQueryWriter* pThis, PCWSTR wzName)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryWriter, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter.Interface>(pThis, out var unwrapped);
            if (hr.Failed)
            {
                return hr;
            }
            return unwrapped.RemoveMetadataByName(wzName);
        }
        catch(global::System.Exception e)
        {
            return e.HResult;
        }
    }

    internal HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        var riid = typeof(T).GUID;
        void* ptr;
        var hr = QueryInterface(&riid, &ptr);
        ppv = hr.Succeeded ? (T*)ptr : null;
        return hr;
    }

    internal static readonly Guid IID_Guid = new Guid(0xA721791A, 0x0DEF, 0x4D06, 0xBD, 0x91, 0x21, 0x18, 0xBF, 0x1D, 0xB1, 0x0B);

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    [ComImport]
    [Guid("A721791A-0DEF-4D06-BD91-2118BF1DB10B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.1.2600")]
    internal unsafe interface Interface : Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader.Interface
    {
        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetContainerFormat(System.Guid*)"]/*' />
        [PreserveSig]
        new HRESULT GetContainerFormat(Guid* pguidContainerFormat);

        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetLocation(System.UInt32,Windows.Win32.Foundation.PWSTR,System.UInt32*)"]/*' />
        [PreserveSig]
        new HRESULT GetLocation(uint cchMaxLength, PWSTR wzNamespace, uint* pcchActualLength);

        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
        [PreserveSig]
        new HRESULT GetMetadataByName(PCWSTR wzName, PROPVARIANT* pvarValue);

        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetEnumerator(Windows.Win32.System.Com.IEnumString**)"]/*' />
        [PreserveSig]
        new HRESULT GetEnumerator(global::Windows.Win32.System.Com.IEnumString** ppIEnumString);

        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.SetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
        [PreserveSig]
        HRESULT SetMetadataByName(PCWSTR wzName, PROPVARIANT* pvarValue);

        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.RemoveMetadataByName(Windows.Win32.Foundation.PCWSTR)"]/*' />
        [PreserveSig]
        HRESULT RemoveMetadataByName(PCWSTR wzName);
    }

    internal unsafe struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, uint> Release_3;
        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetContainerFormat(System.Guid*)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, Guid*, HRESULT> GetContainerFormat_4;
        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetLocation(System.UInt32,Windows.Win32.Foundation.PWSTR,System.UInt32*)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, uint, PWSTR, uint*, HRESULT> GetLocation_5;
        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, PCWSTR, PROPVARIANT*, HRESULT> GetMetadataByName_6;
        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.GetEnumerator(Windows.Win32.System.Com.IEnumString**)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, global::Windows.Win32.System.Com.IEnumString**, HRESULT> GetEnumerator_7;
        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.SetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, PCWSTR, PROPVARIANT*, HRESULT> SetMetadataByName_8;
        /// <include file='IWICMetadataQueryWriter.xml' path='doc/member[@name="IWICMetadataQueryWriter.RemoveMetadataByName(Windows.Win32.Foundation.PCWSTR)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryWriter*, PCWSTR, HRESULT> RemoveMetadataByName_9;
    }

    static void IVTable<IWICMetadataQueryWriter, IWICMetadataQueryWriter.Vtbl>.PopulateVTable(IWICMetadataQueryWriter.Vtbl* vtable)
    {
        vtable->GetContainerFormat_4 = &GetContainerFormat;
        vtable->GetLocation_5 = &GetLocation;
        vtable->GetMetadataByName_6 = &GetMetadataByName;
        vtable->GetEnumerator_7 = &GetEnumerator;
        vtable->SetMetadataByName_8 = &SetMetadataByName;
        vtable->RemoveMetadataByName_9 = &RemoveMetadataByName;
    }
}
