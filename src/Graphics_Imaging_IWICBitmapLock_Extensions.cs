using System;
using System.CodeDom.Compiler;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static unsafe class Graphics_Imaging_IWICBitmapLock_Extensions
    {
        internal static HRESULT GetSize(this IWICBitmapLock.Interface @this, out uint puiWidth, out uint puiHeight)
        {
            fixed (uint* puiWidthLocal = &puiWidth)
            fixed (uint* puiHeightLocal = &puiHeight)
            {
                return @this.GetSize(puiWidthLocal, puiHeightLocal);
            }
        }

        internal static HRESULT GetStride(this IWICBitmapLock.Interface @this, out uint pcbStride)
        {
            fixed (uint* pcbStrideLocal = &pcbStride)
            {
                return @this.GetStride(pcbStrideLocal);
            }
        }

        internal static HRESULT GetDataPointer(this IWICBitmapLock.Interface @this, out uint pcbBufferSize, byte** ppbData)
        {
            fixed (uint* pcbBufferSizeLocal = &pcbBufferSize)
            {
                return @this.GetDataPointer(pcbBufferSizeLocal, ppbData);
            }
        }

        internal static HRESULT GetPixelFormat(this IWICBitmapLock.Interface @this, out global::System.Guid pPixelFormat)
        {
            fixed (global::System.Guid* pPixelFormatLocal = &pPixelFormat)
            {
                return @this.GetPixelFormat(pPixelFormatLocal);
            }
        }
    }
}
