using System;
using System.CodeDom.Compiler;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static unsafe class Graphics_Imaging_IWICBitmapFrameEncode_Extensions
    {
        internal static HRESULT SetPixelFormat(this IWICBitmapFrameEncode.Interface @this, ref global::System.Guid pPixelFormat)
        {
            fixed (global::System.Guid* pPixelFormatLocal = &pPixelFormat)
            {
                return @this.SetPixelFormat(pPixelFormatLocal);
            }
        }

        internal static HRESULT WritePixels(this IWICBitmapFrameEncode.Interface @this, uint lineCount, uint cbStride, ReadOnlySpan<byte> pbPixels)
        {
            fixed (byte* pbPixelsLocal = &pbPixels.GetPinnableReference())
            {
                return @this.WritePixels(lineCount, cbStride, (uint)pbPixels.Length, pbPixelsLocal);
            }
        }

        internal static HRESULT WriteSource(this IWICBitmapFrameEncode.Interface @this, IWICBitmapSource* pIBitmapSource, in WICRect prc)
        {
            fixed (WICRect* prcLocal = &prc)
            {
                return @this.WriteSource(pIBitmapSource, prcLocal);
            }
        }
    }
}
