using System;
using System.CodeDom.Compiler;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static unsafe class Graphics_Imaging_IWICBitmapFrameDecode_Extensions
    {
        internal static HRESULT GetSize(this IWICBitmapFrameDecode.Interface @this, out uint puiWidth, out uint puiHeight)
        {
            fixed (uint* puiWidthLocal = &puiWidth)
            fixed (uint* puiHeightLocal = &puiHeight)
            {
                return @this.GetSize(puiWidthLocal, puiHeightLocal);
            }
        }

        internal static HRESULT GetPixelFormat(this IWICBitmapFrameDecode.Interface @this, out global::System.Guid pPixelFormat)
        {
            fixed (global::System.Guid* pPixelFormatLocal = &pPixelFormat)
            {
                return @this.GetPixelFormat(pPixelFormatLocal);
            }
        }

        internal static HRESULT GetResolution(this IWICBitmapFrameDecode.Interface @this, out double pDpiX, out double pDpiY)
        {
            fixed (double* pDpiXLocal = &pDpiX)
            fixed (double* pDpiYLocal = &pDpiY)
            {
                return @this.GetResolution(pDpiXLocal, pDpiYLocal);
            }
        }

        internal static HRESULT CopyPixels(this IWICBitmapFrameDecode.Interface @this, in WICRect prc, uint cbStride, Span<byte> pbBuffer)
        {
            fixed (WICRect* prcLocal = &prc)
            fixed (byte* pbBufferLocal = &pbBuffer.GetPinnableReference())
            {
                return @this.CopyPixels(prcLocal, cbStride, (uint)pbBuffer.Length, pbBufferLocal);
            }
        }

        internal static HRESULT GetColorContexts(this IWICBitmapFrameDecode.Interface @this, uint cCount, IWICColorContext** ppIColorContexts, out uint pcActualCount)
        {
            fixed (uint* pcActualCountLocal = &pcActualCount)
            {
                return @this.GetColorContexts(cCount, ppIColorContexts, pcActualCountLocal);
            }
        }
    }
}
