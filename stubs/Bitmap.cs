// Stand-in for the Windows Imaging Component's in-memory bitmap (IWICBitmap) and its lock
// (IWICBitmapLock). WIC is part of Windows and is not here; the bitmap keeps its pixels, and a lock
// hands out a pointer into them, so bytes written through the lock are the bitmap's.
using System;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Stubs
{
    internal sealed unsafe class Bitmap : BitmapSource, IWICBitmap.Interface
    {
        internal Bitmap(uint width, uint height, Guid format, ReadOnlySpan<byte> packed = default) => SetPixels(width, height, format, packed);

        /// <summary>A bitmap holding the rows of a buffer laid out at the given stride.</summary>
        internal static Bitmap FromMemory(uint width, uint height, Guid format, uint stride, ReadOnlySpan<byte> buffer)
        {
            var bitmap = new Bitmap(width, height, format);
            int row = bitmap.Stride;
            if (height > 0 && (stride < row || buffer.Length < stride * (height - 1) + row))
                throw new ArgumentException("The buffer is smaller than the bitmap.") { HResult = E_INVALIDARG };
            for (int y = 0; y < height; y++)
                buffer.Slice(y * (int)stride, row).CopyTo(bitmap.pixels.AsSpan(y * row));
            return bitmap;
        }

        public HRESULT Lock(WICRect* prcLock, uint flags, IWICBitmapLock** ppILock)
        {
            HRESULT hr = Bounds(prcLock, out WICRect rect);
            *ppILock = hr.Succeeded ? Com.Wrap<IWICBitmapLock>(new BitmapLock(this, rect)) : null;
            return hr;
        }

        public HRESULT SetPalette(IWICPalette* pIPalette) => throw new NotImplementedException();

        public HRESULT SetResolution(double dpiX, double dpiY)
        {
            DpiX = dpiX;
            DpiY = dpiY;
            return HRESULT.S_OK;
        }

        private sealed class BitmapLock(Bitmap bitmap, WICRect rect) : IWICBitmapLock.Interface
        {
            public HRESULT GetSize(uint* puiWidth, uint* puiHeight)
            {
                *puiWidth = (uint)rect.Width;
                *puiHeight = (uint)rect.Height;
                return HRESULT.S_OK;
            }

            public HRESULT GetStride(uint* pcbStride)
            {
                *pcbStride = (uint)bitmap.Stride;
                return HRESULT.S_OK;
            }

            public HRESULT GetDataPointer(uint* pcbBufferSize, byte** ppbData)
            {
                int offset = rect.Y * bitmap.Stride + rect.X * bitmap.BytesPerPixel;
                *pcbBufferSize = rect.Height == 0 ? 0 : (uint)((rect.Height - 1) * bitmap.Stride + rect.Width * bitmap.BytesPerPixel);
                *ppbData = (byte*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref System.Runtime.InteropServices.MemoryMarshal.GetArrayDataReference(bitmap.pixels)) + offset;
                return HRESULT.S_OK;
            }

            public HRESULT GetPixelFormat(Guid* pPixelFormat)
            {
                *pPixelFormat = bitmap.PixelFormat;
                return HRESULT.S_OK;
            }
        }
    }
}
