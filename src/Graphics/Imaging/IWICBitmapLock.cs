using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging;

[Guid("00000123-A8F2-4877-BA0A-FD2B6645FB94")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICBitmapLock : IVTable<IWICBitmapLock, IWICBitmapLock.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal static readonly Guid IID_Guid = new(0x00000123U, 0xA8F2, 0x4877, 0xBA, 0x0A, 0xFD, 0x2B, 0x66, 0x45, 0xFB, 0x94);

    static ref readonly Guid IComIID.Guid => ref IID_Guid;

    [ComImport, Guid("00000123-A8F2-4877-BA0A-FD2B6645FB94"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), SupportedOSPlatform("windows5.1.2600")]
    internal interface Interface
    {
        [PreserveSig]
        HRESULT GetSize(uint* puiWidth, uint* puiHeight);
        [PreserveSig]
        HRESULT GetStride(uint* pcbStride);
        [PreserveSig]
        HRESULT GetDataPointer(uint* pcbBufferSize, byte** ppbData);
        [PreserveSig]
        HRESULT GetPixelFormat(Guid* pPixelFormat);
    }

    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<IWICBitmapLock*, Guid*, void**, HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<IWICBitmapLock*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<IWICBitmapLock*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<IWICBitmapLock*, uint*, uint*, HRESULT> GetSize_4;
        internal delegate* unmanaged[Stdcall]<IWICBitmapLock*, uint*, HRESULT> GetStride_5;
        internal delegate* unmanaged[Stdcall]<IWICBitmapLock*, uint*, byte**, HRESULT> GetDataPointer_6;
        internal delegate* unmanaged[Stdcall]<IWICBitmapLock*, Guid*, HRESULT> GetPixelFormat_7;
    }

    static void IVTable<IWICBitmapLock, IWICBitmapLock.Vtbl>.PopulateVTable(IWICBitmapLock.Vtbl* vtable)
    {
        vtable->GetSize_4 = &GetSize;
        vtable->GetStride_5 = &GetStride;
        vtable->GetDataPointer_6 = &GetDataPointer;
        vtable->GetPixelFormat_7 = &GetPixelFormat;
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
        return ((Vtbl*)lpVtbl)->QueryInterface_1((IWICBitmapLock*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal void GetSize(out uint puiWidth, out uint puiHeight)
    {
        fixed (uint* puiWidthLocal = &puiWidth)
        fixed (uint* puiHeightLocal = &puiHeight)
        {
            this.GetSize(puiWidthLocal, puiHeightLocal);
        }
    }

    internal void GetSize(uint* puiWidth, uint* puiHeight)
    {
        ((Vtbl*)lpVtbl)->GetSize_4((IWICBitmapLock*)Unsafe.AsPointer(ref this), puiWidth, puiHeight).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetSize(IWICBitmapLock* pThis, uint* puiWidth, uint* puiHeight)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapLock, IWICBitmapLock.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.GetSize(puiWidth, puiHeight);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    internal void GetStride(out uint pcbStride)
    {
        fixed (uint* pcbStrideLocal = &pcbStride)
        {
            this.GetStride(pcbStrideLocal);
        }
    }

    internal void GetStride(uint* pcbStride)
    {
        ((Vtbl*)lpVtbl)->GetStride_5((IWICBitmapLock*)Unsafe.AsPointer(ref this), pcbStride).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetStride(IWICBitmapLock* pThis, uint* pcbStride)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapLock, IWICBitmapLock.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.GetStride(pcbStride);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    internal void GetDataPointer(out uint pcbBufferSize, byte** ppbData)
    {
        fixed (uint* pcbBufferSizeLocal = &pcbBufferSize)
        {
            this.GetDataPointer(pcbBufferSizeLocal, ppbData);
        }
    }

    internal void GetDataPointer(uint* pcbBufferSize, byte** ppbData)
    {
        ((Vtbl*)lpVtbl)->GetDataPointer_6((IWICBitmapLock*)Unsafe.AsPointer(ref this), pcbBufferSize, ppbData).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetDataPointer(IWICBitmapLock* pThis, uint* pcbBufferSize, byte** ppbData)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapLock, IWICBitmapLock.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.GetDataPointer(pcbBufferSize, ppbData);
        }
        catch (Exception __exception__)
        {
            return __exception__.HResult;
        }
    }

    internal void GetPixelFormat(out Guid pPixelFormat)
    {
        fixed (Guid* pPixelFormatLocal = &pPixelFormat)
        {
            this.GetPixelFormat(pPixelFormatLocal);
        }
    }

    internal void GetPixelFormat(Guid* pPixelFormat)
    {
        ((Vtbl*)lpVtbl)->GetPixelFormat_7((IWICBitmapLock*)Unsafe.AsPointer(ref this), pPixelFormat).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetPixelFormat(IWICBitmapLock* pThis, Guid* pPixelFormat)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IWICBitmapLock, IWICBitmapLock.Interface>(pThis, out var __target);
            if (hr.Failed)
            {
                return hr;
            }

            return __target.GetPixelFormat(pPixelFormat);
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
