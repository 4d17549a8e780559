using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
namespace Windows.Win32.Graphics.Imaging
{
    [Guid("00000040-A8F2-4877-BA0A-FD2B6645FB94")]
    [SupportedOSPlatform("windows5.1.2600")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IWICPalette : IVTable<IWICPalette, IWICPalette.Vtbl>, IVTable, IComIID
    {
        internal static readonly Guid IID_Guid = new Guid(0x00000040, 0xA8F2, 0x4877, 0xBA, 0x0A, 0xFD, 0x2B, 0x66, 0x45, 0xFB, 0x94);

        static ref readonly Guid IComIID.Guid => ref IID_Guid;

        private void** lpVtbl;

        internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            fixed (void** ppvObjectLocal = &ppvObject)
            fixed (Guid* riidLocal = &riid)
            {
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }

        internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
        {
            return ((Vtbl*)lpVtbl)->QueryInterface_1((IWICPalette*)Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT InitializePredefined(IWICPalette* pThis, WICBitmapPaletteType ePaletteType, BOOL fAddTransparentColor)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.InitializePredefined( ePaletteType, fAddTransparentColor);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT InitializeCustom(IWICPalette* pThis, uint* pColors, uint cCount)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.InitializeCustom( pColors, cCount);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal unsafe void InitializeCustom(ReadOnlySpan<uint> pColors)
        {
            fixed(uint *pColorsLocal = &pColors.GetPinnableReference())
            {
                InitializeCustom(pColorsLocal, (uint)pColors.Length);
            }
        }

        internal unsafe void InitializeCustom(uint* pColors, uint cCount)
        {
            ((Vtbl*)lpVtbl)->InitializeCustom_5((IWICPalette*)Unsafe.AsPointer(ref this), pColors, cCount).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT InitializeFromBitmap(IWICPalette* pThis, IWICBitmapSource* pISurface, uint cCount, BOOL fAddTransparentColor)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.InitializeFromBitmap( pISurface, cCount, fAddTransparentColor);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT InitializeFromPalette(IWICPalette* pThis, IWICPalette* pIPalette)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.InitializeFromPalette( pIPalette);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT GetType(IWICPalette* pThis, WICBitmapPaletteType* pePaletteType)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.GetType( pePaletteType);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal unsafe void GetType(out WICBitmapPaletteType pePaletteType)
        {
            fixed (WICBitmapPaletteType* pePaletteTypeLocal = &pePaletteType)
            {
                GetType(pePaletteTypeLocal);
            }
        }

        internal unsafe void GetType(WICBitmapPaletteType* pePaletteType)
        {
            ((Vtbl*)lpVtbl)->GetType_8((IWICPalette*)Unsafe.AsPointer(ref this), pePaletteType).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT GetColorCount(IWICPalette* pThis, uint* pcCount)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.GetColorCount( pcCount);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal unsafe void GetColorCount(out uint pcCount)
        {
            fixed (uint* pcCountLocal = &pcCount)
            {
                GetColorCount(pcCountLocal);
            }
        }

        internal unsafe void GetColorCount(uint* pcCount)
        {
            ((Vtbl*)lpVtbl)->GetColorCount_9((IWICPalette*)Unsafe.AsPointer(ref this), pcCount).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT GetColors(IWICPalette* pThis, uint cCount, uint* pColors, uint* pcActualColors)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.GetColors( cCount, pColors, pcActualColors);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal unsafe void GetColors(Span<uint> pColors, out uint pcActualColors)
        {
            fixed(uint *pcActualColorsLocal = &pcActualColors)
            fixed(uint *pColorsLocal = &pColors.GetPinnableReference())
            {
                GetColors((uint)pColors.Length, pColorsLocal, pcActualColorsLocal);
            }
        }

        internal unsafe void GetColors(uint cCount, uint* pColors, uint* pcActualColors)
        {
            ((Vtbl*)lpVtbl)->GetColors_10((IWICPalette*)Unsafe.AsPointer(ref this), cCount, pColors, pcActualColors).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT IsBlackWhite(IWICPalette* pThis, BOOL* pfIsBlackWhite)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.IsBlackWhite( pfIsBlackWhite);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal unsafe void IsBlackWhite(out BOOL pfIsBlackWhite)
        {
            fixed (BOOL* pfIsBlackWhiteLocal = &pfIsBlackWhite)
            {
                IsBlackWhite(pfIsBlackWhiteLocal);
            }
        }

        internal unsafe void IsBlackWhite(BOOL* pfIsBlackWhite)
        {
            ((Vtbl*)lpVtbl)->IsBlackWhite_11((IWICPalette*)Unsafe.AsPointer(ref this), pfIsBlackWhite).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT IsGrayscale(IWICPalette* pThis, BOOL* pfIsGrayscale)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.IsGrayscale( pfIsGrayscale);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal unsafe void IsGrayscale(out BOOL pfIsGrayscale)
        {
            fixed (BOOL* pfIsGrayscaleLocal = &pfIsGrayscale)
            {
                IsGrayscale(pfIsGrayscaleLocal);
            }
        }

        internal unsafe void IsGrayscale(BOOL* pfIsGrayscale)
        {
            ((Vtbl*)lpVtbl)->IsGrayscale_12((IWICPalette*)Unsafe.AsPointer(ref this), pfIsGrayscale).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private unsafe static HRESULT HasAlpha(IWICPalette* pThis, BOOL* pfHasAlpha)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IWICPalette, Interface>(pThis, out var __target);
                if (hr.Failed)
                    return hr;

                return __target.HasAlpha( pfHasAlpha);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal unsafe void HasAlpha(out BOOL pfHasAlpha)
        {
            fixed (BOOL* pfHasAlphaLocal = &pfHasAlpha)
            {
                HasAlpha(pfHasAlphaLocal);
            }
        }

        internal unsafe void HasAlpha(BOOL* pfHasAlpha)
        {
            ((Vtbl*)lpVtbl)->HasAlpha_13((IWICPalette*)Unsafe.AsPointer(ref this), pfHasAlpha).ThrowOnFailure();
        }

        internal unsafe HRESULT QueryInterface<T>(out T* ppv)
            where T : unmanaged
        {
            var iid = typeof(T).GUID;
            void* unk;
            var hr = QueryInterface(&iid, &unk);
            if (hr.Succeeded)
                ppv = (T*)unk;
            else
                ppv = null;
            return hr;
        }

        [ComImport]
        [Guid("00000040-A8F2-4877-BA0A-FD2B6645FB94")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows5.1.2600")]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT InitializePredefined(WICBitmapPaletteType ePaletteType, BOOL fAddTransparentColor);

            [PreserveSig]
            unsafe HRESULT InitializeCustom(uint* pColors, uint cCount);

            [PreserveSig]
            unsafe HRESULT InitializeFromBitmap(IWICBitmapSource* pISurface, uint cCount, BOOL fAddTransparentColor);

            [PreserveSig]
            unsafe HRESULT InitializeFromPalette(IWICPalette* pIPalette);

            [PreserveSig]
            unsafe HRESULT GetType(WICBitmapPaletteType* pePaletteType);

            [PreserveSig]
            unsafe HRESULT GetColorCount(uint* pcCount);

            [PreserveSig]
            unsafe HRESULT GetColors(uint cCount, uint* pColors, uint* pcActualColors);

            [PreserveSig]
            unsafe HRESULT IsBlackWhite(BOOL* pfIsBlackWhite);

            [PreserveSig]
            unsafe HRESULT IsGrayscale(BOOL* pfIsGrayscale);

            [PreserveSig]
            unsafe HRESULT HasAlpha(BOOL* pfHasAlpha);
        }

        internal struct Vtbl
        {
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, uint> Release_3;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, WICBitmapPaletteType, BOOL, HRESULT> InitializePredefined_4;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, uint*, uint, HRESULT> InitializeCustom_5;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, IWICBitmapSource*, uint, BOOL, HRESULT> InitializeFromBitmap_6;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, IWICPalette*, HRESULT> InitializeFromPalette_7;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, WICBitmapPaletteType*, HRESULT> GetType_8;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, uint*, HRESULT> GetColorCount_9;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, uint, uint*, uint*, HRESULT> GetColors_10;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, BOOL*, HRESULT> IsBlackWhite_11;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, BOOL*, HRESULT> IsGrayscale_12;
            internal unsafe delegate* unmanaged[Stdcall]<IWICPalette*, BOOL*, HRESULT> HasAlpha_13;
        }

        static void IVTable<IWICPalette, IWICPalette.Vtbl>.PopulateVTable(IWICPalette.Vtbl* vtable)
        {
            vtable->InitializePredefined_4 = &InitializePredefined;
            vtable->InitializeCustom_5 = &InitializeCustom;
            vtable->InitializeFromBitmap_6 = &InitializeFromBitmap;
            vtable->InitializeFromPalette_7 = &InitializeFromPalette;
            vtable->GetType_8 = &GetType;
            vtable->GetColorCount_9 = &GetColorCount;
            vtable->GetColors_10 = &GetColors;
            vtable->IsBlackWhite_11 = &IsBlackWhite;
            vtable->IsGrayscale_12 = &IsGrayscale;
            vtable->HasAlpha_13 = &HasAlpha;
        }
    }
}
