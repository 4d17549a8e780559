using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging
{
    [global::System.Runtime.InteropServices.Guid("B66F034F-D0E2-40AB-B436-6DE39E321A94")]
    [SupportedOSPlatform("windows5.1.2600")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IWICColorTransform : IVTable<IWICColorTransform, IWICColorTransform.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            fixed (void** ppvObjectLocal = &ppvObject)
            {
                fixed (global::System.Guid* riidLocal = &riid)
                {
                    return this.QueryInterface(riidLocal, ppvObjectLocal);
                }
            }
        }

        internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject)
        {
            return ((Vtbl*)lpVtbl)->QueryInterface_1((IWICColorTransform*)Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        internal void GetSize(out uint puiWidth, out uint puiHeight)
        {
            fixed (uint* puiHeightLocal = &puiHeight)
            {
                fixed (uint* puiWidthLocal = &puiWidth)
                {
                    this.GetSize(puiWidthLocal, puiHeightLocal);
                }
            }
        }

        internal void GetSize(uint* puiWidth, uint* puiHeight)
        {
            ((Vtbl*)lpVtbl)->GetSize_4((IWICColorTransform*)Unsafe.AsPointer(ref this), puiWidth, puiHeight).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetSize(IWICColorTransform* pThis, uint* puiWidth, uint* puiHeight)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICColorTransform, IWICColorTransform.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetSize(puiWidth, puiHeight);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetPixelFormat(out global::System.Guid pPixelFormat)
        {
            fixed (global::System.Guid* pPixelFormatLocal = &pPixelFormat)
            {
                this.GetPixelFormat(pPixelFormatLocal);
            }
        }

        internal void GetPixelFormat(global::System.Guid* pPixelFormat)
        {
            ((Vtbl*)lpVtbl)->GetPixelFormat_5((IWICColorTransform*)Unsafe.AsPointer(ref this), pPixelFormat).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetPixelFormat(IWICColorTransform* pThis, global::System.Guid* pPixelFormat)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICColorTransform, IWICColorTransform.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetPixelFormat(pPixelFormat);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetResolution(out double pDpiX, out double pDpiY)
        {
            fixed (double* pDpiYLocal = &pDpiY)
            {
                fixed (double* pDpiXLocal = &pDpiX)
                {
                    this.GetResolution(pDpiXLocal, pDpiYLocal);
                }
            }
        }

        internal void GetResolution(double* pDpiX, double* pDpiY)
        {
            ((Vtbl*)lpVtbl)->GetResolution_6((IWICColorTransform*)Unsafe.AsPointer(ref this), pDpiX, pDpiY).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetResolution(IWICColorTransform* pThis, double* pDpiX, double* pDpiY)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICColorTransform, IWICColorTransform.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetResolution(pDpiX, pDpiY);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CopyPalette(IWICColorTransform* pThis, IWICPalette* pIPalette)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICColorTransform, IWICColorTransform.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.CopyPalette(pIPalette);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void CopyPixels(in WICRect prc, uint cbStride, Span<byte> pbBuffer)
        {
            fixed (byte* pbBufferLocal = pbBuffer)
            {
                fixed (WICRect* prcLocal = &prc)
                {
                    this.CopyPixels(prcLocal, cbStride, (uint)pbBuffer.Length, pbBufferLocal);
                }
            }
        }

        internal void CopyPixels(WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer)
        {
            ((Vtbl*)lpVtbl)->CopyPixels_8((IWICColorTransform*)Unsafe.AsPointer(ref this), prc, cbStride, cbBufferSize, pbBuffer).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CopyPixels(IWICColorTransform* pThis, WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICColorTransform, IWICColorTransform.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.CopyPixels(prc, cbStride, cbBufferSize, pbBuffer);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void Initialize(IWICBitmapSource* pIBitmapSource, IWICColorContext* pIContextSource, IWICColorContext* pIContextDest, in global::System.Guid pixelFmtDest)
        {
            fixed (global::System.Guid* pixelFmtDestLocal = &pixelFmtDest)
            {
                this.Initialize(pIBitmapSource, pIContextSource, pIContextDest, pixelFmtDestLocal);
            }
        }

        internal void Initialize(IWICBitmapSource* pIBitmapSource, IWICColorContext* pIContextSource, IWICColorContext* pIContextDest, global::System.Guid* pixelFmtDest)
        {
            ((Vtbl*)lpVtbl)->Initialize_9((IWICColorTransform*)Unsafe.AsPointer(ref this), pIBitmapSource, pIContextSource, pIContextDest, pixelFmtDest).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT Initialize(IWICColorTransform* pThis, IWICBitmapSource* pIBitmapSource, IWICColorContext* pIContextSource, IWICColorContext* pIContextDest, global::System.Guid* pixelFmtDest)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICColorTransform, IWICColorTransform.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.Initialize(pIBitmapSource, pIContextSource, pIContextDest, pixelFmtDest);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal HRESULT QueryInterface<T>(out T* ppv)
            where T : unmanaged
        {
            global::System.Guid guid = typeof(T).GUID;
            void* pv;
            HRESULT hr = this.QueryInterface(&guid, &pv);
            if (hr.Succeeded)
            {
                ppv = (T*)pv;
            }
            else
            {
                ppv = null;
            }
            return hr;
        }

        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xB66F034F, 0xD0E2, 0x40AB, 0xB4, 0x36, 0x6D, 0xE3, 0x9E, 0x32, 0x1A, 0x94);

        static ref readonly global::System.Guid IComIID.Guid => ref IID_Guid;

        [ComImport]
        [global::System.Runtime.InteropServices.Guid("B66F034F-D0E2-40AB-B436-6DE39E321A94")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows5.1.2600")]
        internal interface Interface : IWICBitmapSource.Interface
        {
            [PreserveSig]
            new unsafe HRESULT GetSize(uint* puiWidth, uint* puiHeight);

            [PreserveSig]
            new unsafe HRESULT GetPixelFormat(global::System.Guid* pPixelFormat);

            [PreserveSig]
            new unsafe HRESULT GetResolution(double* pDpiX, double* pDpiY);

            [PreserveSig]
            new unsafe HRESULT CopyPalette(IWICPalette* pIPalette);

            [PreserveSig]
            new unsafe HRESULT CopyPixels(WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer);

            [PreserveSig]
            unsafe HRESULT Initialize(IWICBitmapSource* pIBitmapSource, IWICColorContext* pIContextSource, IWICColorContext* pIContextDest, global::System.Guid* pixelFmtDest);
        }

        internal struct Vtbl
        {
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, uint> AddRef_2;
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, uint> Release_3;
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, uint*, uint*, HRESULT> GetSize_4;
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, global::System.Guid*, HRESULT> GetPixelFormat_5;
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, double*, double*, HRESULT> GetResolution_6;
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, IWICPalette*, HRESULT> CopyPalette_7;
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, WICRect*, uint, uint, byte*, HRESULT> CopyPixels_8;
            internal delegate* unmanaged[Stdcall]<IWICColorTransform*, IWICBitmapSource*, IWICColorContext*, IWICColorContext*, global::System.Guid*, HRESULT> Initialize_9;
        }

        static void IVTable<IWICColorTransform, IWICColorTransform.Vtbl>.PopulateVTable(IWICColorTransform.Vtbl* vtable)
        {
            vtable->GetSize_4 = &GetSize;
            vtable->GetPixelFormat_5 = &GetPixelFormat;
            vtable->GetResolution_6 = &GetResolution;
            vtable->CopyPalette_7 = &CopyPalette;
            vtable->CopyPixels_8 = &CopyPixels;
            vtable->Initialize_9 = &Initialize;
        }
    }
}
