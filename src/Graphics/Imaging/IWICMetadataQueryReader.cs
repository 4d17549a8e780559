using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32.Graphics.Imaging;

/// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader"]/*' />
[Guid("30989668-E1C9-4597-B395-458EEDB808DF")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICMetadataQueryReader : IVTable<IWICMetadataQueryReader, IWICMetadataQueryReader.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.QueryInterface(System.Guid&amp;,System.Void**)"]/*' />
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
        return ((Vtbl*)lpVtbl)->QueryInterface_1((IWICMetadataQueryReader*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetContainerFormat(System.Guid*)"]/*' />
    internal void GetContainerFormat(out Guid pguidContainerFormat)
    {
        fixed (Guid* pguidContainerFormatLocal = &pguidContainerFormat)
        {
            GetContainerFormat(pguidContainerFormatLocal);
        }
    }

    internal void GetContainerFormat(Guid* pguidContainerFormat)
    {
        ((Vtbl*)lpVtbl)->GetContainerFormat_4((IWICMetadataQueryReader*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pguidContainerFormat).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetContainerFormat(IWICMetadataQueryReader* pThis, Guid* pguidContainerFormat)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryReader, Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader.Interface>(pThis, out var unwrapped);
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

    /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetLocation(System.UInt32,System.Span{System.Char}@,System.UInt32*)"]/*' />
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
        ((Vtbl*)lpVtbl)->GetLocation_5((IWICMetadataQueryReader*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), cchMaxLength, wzNamespace, pcchActualLength).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetLocation(IWICMetadataQueryReader* pThis, uint cchMaxLength, PWSTR wzNamespace, uint* pcchActualLength)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryReader, Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader.Interface>(pThis, out var unwrapped);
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

    /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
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
        ((Vtbl*)lpVtbl)->GetMetadataByName_6((IWICMetadataQueryReader*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), wzName, pvarValue).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetMetadataByName(IWICMetadataQueryReader* pThis, PCWSTR wzName, PROPVARIANT* pvarValue)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryReader, Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader.Interface>(pThis, out var unwrapped);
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
    private static HRESULT GetEnumerator(IWICMetadataQueryReader* pThis, Windows.Win32.System.Com.IEnumString** ppIEnumString)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<IWICMetadataQueryReader, Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader.Interface>(pThis, out var unwrapped);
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

    internal HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        var riid = typeof(T).GUID;
        void* ptr;
        var hr = QueryInterface(&riid, &ptr);
        ppv = hr.Succeeded ? (T*)ptr : null;
        return hr;
    }

    internal static readonly Guid IID_Guid = new Guid(0x30989668, 0xE1C9, 0x4597, 0xB3, 0x95, 0x45, 0x8E, 0xED, 0xB8, 0x08, 0xDF);

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    [ComImport]
    [Guid("30989668-E1C9-4597-B395-458EEDB808DF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.1.2600")]
    internal unsafe interface Interface
    {
        /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetContainerFormat(System.Guid*)"]/*' />
        [PreserveSig]
        HRESULT GetContainerFormat(Guid* pguidContainerFormat);

        /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetLocation(System.UInt32,Windows.Win32.Foundation.PWSTR,System.UInt32*)"]/*' />
        [PreserveSig]
        HRESULT GetLocation(uint cchMaxLength, PWSTR wzNamespace, uint* pcchActualLength);

        /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
        [PreserveSig]
        HRESULT GetMetadataByName(PCWSTR wzName, PROPVARIANT* pvarValue);

        /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetEnumerator(Windows.Win32.System.Com.IEnumString**)"]/*' />
        [PreserveSig]
        HRESULT GetEnumerator(global::Windows.Win32.System.Com.IEnumString** ppIEnumString);
    }

    internal unsafe struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryReader*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryReader*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryReader*, uint> Release_3;
        /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetContainerFormat(System.Guid*)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryReader*, Guid*, HRESULT> GetContainerFormat_4;
        /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetLocation(System.UInt32,Windows.Win32.Foundation.PWSTR,System.UInt32*)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryReader*, uint, PWSTR, uint*, HRESULT> GetLocation_5;
        /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetMetadataByName(Windows.Win32.Foundation.PCWSTR,Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryReader*, PCWSTR, PROPVARIANT*, HRESULT> GetMetadataByName_6;
        /// <include file='IWICMetadataQueryReader.xml' path='doc/member[@name="IWICMetadataQueryReader.GetEnumerator(Windows.Win32.System.Com.IEnumString**)"]/*' />
        internal delegate* unmanaged[Stdcall]<IWICMetadataQueryReader*, global::Windows.Win32.System.Com.IEnumString**, HRESULT> GetEnumerator_7;
    }

    static void IVTable<IWICMetadataQueryReader, IWICMetadataQueryReader.Vtbl>.PopulateVTable(IWICMetadataQueryReader.Vtbl* vtable)
    {
        vtable->GetContainerFormat_4 = &GetContainerFormat;
        vtable->GetLocation_5 = &GetLocation;
        vtable->GetMetadataByName_6 = &GetMetadataByName;
        vtable->GetEnumerator_7 = &GetEnumerator;
    }
}
