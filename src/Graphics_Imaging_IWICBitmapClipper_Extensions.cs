/*
 * Lets bitmap-clipper callers use managed references and spans with the interface's pointer-based
 * methods. The getters pin the caller's out variables so the callee writes results straight into
 * them. CopyPixels pins both a rectangle and a byte span and derives the buffer size from the
 * span. Initialize pins only the rectangle, passing the source bitmap pointer through as given.
 * Every method returns the callee's HRESULT unchanged and keeps no state of its own.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Imaging_IWICBitmapClipper_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Imaging.IWICBitmap.GetSize(uint*, uint*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetSize(this Windows.Win32.Graphics.Imaging.IWICBitmapClipper.Interface @this, out uint puiWidth, out uint puiHeight)
        {
            // Width and height are pinned together, so both out variables receive the callee's
            // values through their own addresses in one call.
            fixed (uint* _puiWidth_local = &puiWidth)
            fixed (uint* _puiHeight_local = &puiHeight)
            {
                return @this.GetSize(_puiWidth_local, _puiHeight_local);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Imaging.IWICBitmap.GetPixelFormat(System.Guid*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPixelFormat(this Windows.Win32.Graphics.Imaging.IWICBitmapClipper.Interface @this, out global::System.Guid pPixelFormat)
        {
            // The pixel-format GUID is written directly into the caller's out variable.
            fixed (global::System.Guid* _pPixelFormat_local = &pPixelFormat)
            {
                return @this.GetPixelFormat(_pPixelFormat_local);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Imaging.IWICBitmap.GetResolution(double*, double*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetResolution(this Windows.Win32.Graphics.Imaging.IWICBitmapClipper.Interface @this, out double pDpiX, out double pDpiY)
        {
            // Both resolution values are doubles written in place through these pinned pointers,
            // with the HRESULT telling whether they were set.
            fixed (double* _pDpiX_local = &pDpiX)
            fixed (double* _pDpiY_local = &pDpiY)
            {
                return @this.GetResolution(_pDpiX_local, _pDpiY_local);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Imaging.IWICBitmapClipper.CopyPixels(Windows.Win32.Graphics.Imaging.WICRect*, uint, uint, byte*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT CopyPixels(
            this Windows.Win32.Graphics.Imaging.IWICBitmapClipper.Interface @this,
            in Windows.Win32.Graphics.Imaging.WICRect prc,
            uint cbStride,
            global::System.Span<byte> pbBuffer
        )
        {
            // Pinning the span's first element yields a pointer into the caller's buffer. For an
            // empty span, the pinnable reference is a null reference, so a null pointer is passed.
            fixed (Windows.Win32.Graphics.Imaging.WICRect* _prc_local = &prc)
            fixed (byte* _pbBuffer_local = &pbBuffer.GetPinnableReference())
            {
                // The buffer size comes from the span, so it always matches the memory passed. For
                // example, a 10-by-4 rectangle of 4-byte pixels with cbStride 40 needs a 160-byte
                // span, and 160 is passed. Span lengths are never negative, so the uint cast keeps
                // the value exactly.
                return @this.CopyPixels(_prc_local, cbStride, (uint)pbBuffer.Length, _pbBuffer_local);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Imaging.IWICBitmapClipper.Initialize(Windows.Win32.Graphics.Imaging.IWICBitmapSource*, Windows.Win32.Graphics.Imaging.WICRect*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT Initialize(
            this Windows.Win32.Graphics.Imaging.IWICBitmapClipper.Interface @this,
            Windows.Win32.Graphics.Imaging.IWICBitmapSource* pISource,
            in Windows.Win32.Graphics.Imaging.WICRect prc
        )
        {
            // The rectangle is pinned only until Initialize returns. pISource is forwarded as a
            // raw pointer without pinning or reference counting here.
            fixed (Windows.Win32.Graphics.Imaging.WICRect* _prc_local = &prc)
            {
                return @this.Initialize(pISource, _prc_local);
            }
        }
    }
}
