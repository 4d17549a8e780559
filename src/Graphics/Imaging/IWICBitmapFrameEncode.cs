using Windows.Win32.Graphics.Imaging;
using Windows.Win32.Foundation;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32.Graphics.Imaging;

[Guid("00000105-A8F2-4877-BA0A-FD2B6645FB94")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICBitmapFrameEncode : IVTable<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal static readonly Guid IID_Guid = new(0x00000105U, 0xA8F2, 0x4877, 0xBA, 0x0A, 0xFD, 0x2B, 0x66, 0x45, 0xFB, 0x94);

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    [ComImport, Guid("00000105-A8F2-4877-BA0A-FD2B6645FB94"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), SupportedOSPlatform("windows5.1.2600")]
    internal interface Interface
    {
        [PreserveSig]
        HRESULT Initialize(IPropertyBag2* pIEncoderOptions);
        [PreserveSig]
        HRESULT SetSize(uint uiWidth, uint uiHeight);
        [PreserveSig]
        HRESULT SetResolution(double dpiX, double dpiY);
        [PreserveSig]
        HRESULT SetPixelFormat(Guid* pPixelFormat);
        [PreserveSig]
        HRESULT SetColorContexts(uint cCount, IWICColorContext** ppIColorContext);
        [PreserveSig]
        HRESULT SetPalette(IWICPalette* pIPalette);
        [PreserveSig]
        HRESULT SetThumbnail(IWICBitmapSource* pIThumbnail);
        [PreserveSig]
        HRESULT WritePixels(uint lineCount, uint cbStride, uint cbBufferSize, byte* pbPixels);
        [PreserveSig]
        HRESULT WriteSource(IWICBitmapSource* pIBitmapSource, WICRect* prc);
        [PreserveSig]
        HRESULT Commit();
        [PreserveSig]
        HRESULT GetMetadataQueryWriter(IWICMetadataQueryWriter** ppIMetadataQueryWriter);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, IPropertyBag2*, HRESULT> Initialize_4;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, uint, uint, HRESULT> SetSize_5;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, double, double, HRESULT> SetResolution_6;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, Guid*, HRESULT> SetPixelFormat_7;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, uint, IWICColorContext**, HRESULT> SetColorContexts_8;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, IWICPalette*, HRESULT> SetPalette_9;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, IWICBitmapSource*, HRESULT> SetThumbnail_10;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, uint, uint, uint, byte*, HRESULT> WritePixels_11;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, IWICBitmapSource*, WICRect*, HRESULT> WriteSource_12;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, HRESULT> Commit_13;
        internal delegate* unmanaged[Stdcall]<IWICBitmapFrameEncode*, IWICMetadataQueryWriter**, HRESULT> GetMetadataQueryWriter_14;
    }

    static void IVTable<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Vtbl>.PopulateVTable(IWICBitmapFrameEncode.Vtbl* vtable)
    {
        vtable->Initialize_4 = &Initialize;
        vtable->SetSize_5 = &SetSize;
        vtable->SetResolution_6 = &SetResolution;
        vtable->SetPixelFormat_7 = &SetPixelFormat;
        vtable->SetColorContexts_8 = &SetColorContexts;
        vtable->SetPalette_9 = &SetPalette;
        vtable->SetThumbnail_10 = &SetThumbnail;
        vtable->WritePixels_11 = &WritePixels;
        vtable->WriteSource_12 = &WriteSource;
        vtable->Commit_13 = &Commit;
        vtable->GetMetadataQueryWriter_14 = &GetMetadataQueryWriter;
    }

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
        return ((Vtbl*)lpVtbl)->QueryInterface_1((IWICBitmapFrameEncode*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Initialize(IWICBitmapFrameEncode* pThis, IPropertyBag2* pIEncoderOptions)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.Initialize(pIEncoderOptions);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetSize(IWICBitmapFrameEncode* pThis, uint uiWidth, uint uiHeight)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.SetSize(uiWidth, uiHeight);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetResolution(IWICBitmapFrameEncode* pThis, double dpiX, double dpiY)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.SetResolution(dpiX, dpiY);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    internal void SetPixelFormat(ref Guid pPixelFormat)
    {
        fixed (Guid* pPixelFormatLocal = &pPixelFormat)
        {
            this.SetPixelFormat(pPixelFormatLocal);
        }
    }

    internal void SetPixelFormat(Guid* pPixelFormat)
    {
        ((Vtbl*)lpVtbl)->SetPixelFormat_7((IWICBitmapFrameEncode*)Unsafe.AsPointer(ref this), pPixelFormat).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetPixelFormat(IWICBitmapFrameEncode* pThis, Guid* pPixelFormat)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.SetPixelFormat(pPixelFormat);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetColorContexts(IWICBitmapFrameEncode* pThis, uint cCount, IWICColorContext** ppIColorContext)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.SetColorContexts(cCount, ppIColorContext);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetPalette(IWICBitmapFrameEncode* pThis, IWICPalette* pIPalette)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.SetPalette(pIPalette);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetThumbnail(IWICBitmapFrameEncode* pThis, IWICBitmapSource* pIThumbnail)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.SetThumbnail(pIThumbnail);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    internal void WritePixels(uint lineCount, uint cbStride, ReadOnlySpan<byte> pbPixels)
    {
        fixed (byte* pbPixelsLocal = &pbPixels.GetPinnableReference())
        {
            this.WritePixels(lineCount, cbStride, (uint)pbPixels.Length, pbPixelsLocal);
        }
    }

    internal void WritePixels(uint lineCount, uint cbStride, uint cbBufferSize, byte* pbPixels)
    {
        ((Vtbl*)lpVtbl)->WritePixels_11((IWICBitmapFrameEncode*)Unsafe.AsPointer(ref this), lineCount, cbStride, cbBufferSize, pbPixels).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT WritePixels(IWICBitmapFrameEncode* pThis, uint lineCount, uint cbStride, uint cbBufferSize, byte* pbPixels)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.WritePixels(lineCount, cbStride, cbBufferSize, pbPixels);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    internal void WriteSource(IWICBitmapSource* pIBitmapSource, in WICRect prc)
    {
        fixed (WICRect* prcLocal = &prc)
        {
            this.WriteSource(pIBitmapSource, prcLocal);
        }
    }

    internal void WriteSource(IWICBitmapSource* pIBitmapSource, WICRect* prc)
    {
        ((Vtbl*)lpVtbl)->WriteSource_12((IWICBitmapFrameEncode*)Unsafe.AsPointer(ref this), pIBitmapSource, prc).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT WriteSource(IWICBitmapFrameEncode* pThis, IWICBitmapSource* pIBitmapSource, WICRect* prc)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.WriteSource(pIBitmapSource, prc);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Commit(IWICBitmapFrameEncode* pThis)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.Commit();
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetMetadataQueryWriter(IWICBitmapFrameEncode* pThis, IWICMetadataQueryWriter** ppIMetadataQueryWriter)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.GetMetadataQueryWriter(ppIMetadataQueryWriter);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    internal HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        Guid iid = typeof(T).GUID;
        void* ptr;
        HRESULT __result = QueryInterface(&iid, &ptr);
        if (__result.Succeeded)
        {
            ppv = (T*)ptr;
        }
        else
        {
            ppv = null;
        }

        return __result;
    }
}
