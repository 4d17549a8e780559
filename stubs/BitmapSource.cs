// Stand-in for the pixel side of the Windows Imaging Component's bitmap sources (IWICBitmapSource:
// bitmaps, transforms, decoded frames). WIC is part of Windows and is not here; a source keeps its
// size, pixel format, resolution and pixels, tightly packed, and copies rectangles out of them.
using System;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Stubs
{
    internal unsafe class BitmapSource : IWICBitmapSource.Interface
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057);
        internal const int WINCODEC_ERR_INSUFFICIENTBUFFER = unchecked((int)0x88982F8C);
        internal const int WINCODEC_ERR_UNSUPPORTEDPIXELFORMAT = unchecked((int)0x88982F80);

        internal static readonly Guid Format8bppGray = new("6FDDC324-4E03-4BFE-B185-3D77768DC908");
        internal static readonly Guid Format24bppBGR = new("6FDDC324-4E03-4BFE-B185-3D77768DC90C");
        internal static readonly Guid Format32bppBGRA = new("6FDDC324-4E03-4BFE-B185-3D77768DC90F");

        /// <summary>Pinned, so that a lock can hand out a pointer into it.</summary>
        protected byte[] pixels = [];

        internal uint Width { get; private set; }

        internal uint Height { get; private set; }

        internal Guid PixelFormat { get; private set; }

        internal double DpiX { get; set; } = 96;

        internal double DpiY { get; set; } = 96;

        internal int BytesPerPixel { get; private set; }

        /// <summary>Bytes from one row to the next.</summary>
        internal int Stride => (int)Width * BytesPerPixel;

        internal ReadOnlySpan<byte> Pixels => pixels;

        internal static int BytesPerPixelOf(Guid format) =>
            format == Format8bppGray ? 1 : format == Format24bppBGR ? 3 : format == Format32bppBGRA ? 4 :
            throw new NotSupportedException("pixel format") { HResult = WINCODEC_ERR_UNSUPPORTEDPIXELFORMAT };

        /// <summary>Takes the size and format, with pixels tightly packed (or zeroed when none are given).</summary>
        internal void SetPixels(uint width, uint height, Guid format, ReadOnlySpan<byte> packed = default)
        {
            BytesPerPixel = BytesPerPixelOf(format);
            Width = width;
            Height = height;
            PixelFormat = format;
            pixels = GC.AllocateArray<byte>((int)(width * height) * BytesPerPixel, pinned: true);
            packed.CopyTo(pixels);
        }

        /// <summary>Reads a whole source, whichever object serves it, through its interface.</summary>
        internal static BitmapSource Read(IWICBitmapSource.Interface source)
        {
            uint width, height;
            Guid format;
            double dpiX, dpiY;
            Check(source.GetSize(&width, &height));
            Check(source.GetPixelFormat(&format));
            Check(source.GetResolution(&dpiX, &dpiY));
            var copy = new BitmapSource { DpiX = dpiX, DpiY = dpiY };
            copy.SetPixels(width, height, format);
            var all = new WICRect { X = 0, Y = 0, Width = (int)width, Height = (int)height };
            fixed (byte* p = copy.pixels)
                Check(source.CopyPixels(&all, (uint)copy.Stride, (uint)copy.pixels.Length, p));
            return copy;
        }

        internal static BitmapSource Read(IWICBitmapSource* source) => Read(Com.Unwrap<IWICBitmapSource, IWICBitmapSource.Interface>(source));

        /// <summary>Runs a member's work and answers as a COM object does: S_OK, or the HRESULT of what failed.</summary>
        internal static HRESULT Answer(Action work)
        {
            try
            {
                work();
                return HRESULT.S_OK;
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }

        /// <summary>The rectangle (a null one means the whole bitmap); E_INVALIDARG when it is not inside the bitmap.</summary>
        internal HRESULT Bounds(WICRect* prc, out WICRect rect)
        {
            rect = prc is null ? new WICRect { Width = (int)Width, Height = (int)Height } : *prc;
            bool inside = rect.X >= 0 && rect.Y >= 0 && rect.Width >= 0 && rect.Height >= 0 && (long)rect.X + rect.Width <= Width && (long)rect.Y + rect.Height <= Height;
            return inside ? HRESULT.S_OK : E_INVALIDARG;
        }

        public HRESULT GetSize(uint* puiWidth, uint* puiHeight)
        {
            *puiWidth = Width;
            *puiHeight = Height;
            return HRESULT.S_OK;
        }

        public HRESULT GetPixelFormat(Guid* pPixelFormat)
        {
            *pPixelFormat = PixelFormat;
            return HRESULT.S_OK;
        }

        public HRESULT GetResolution(double* pDpiX, double* pDpiY)
        {
            *pDpiX = DpiX;
            *pDpiY = DpiY;
            return HRESULT.S_OK;
        }

        public HRESULT CopyPalette(IWICPalette* pIPalette) => throw new NotImplementedException();

        public HRESULT CopyPixels(WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer)
        {
            HRESULT hr = Bounds(prc, out WICRect rect);
            if (hr.Failed)
                return hr;
            int row = rect.Width * BytesPerPixel;
            if (rect.Height == 0 || row == 0)
                return HRESULT.S_OK;
            if (cbStride < row || cbBufferSize < (ulong)cbStride * (uint)(rect.Height - 1) + (uint)row)
                return WINCODEC_ERR_INSUFFICIENTBUFFER;
            for (int y = 0; y < rect.Height; y++)
                pixels.AsSpan((rect.Y + y) * Stride + rect.X * BytesPerPixel, row).CopyTo(new Span<byte>(pbBuffer + y * cbStride, row));
            return HRESULT.S_OK;
        }

        private static void Check(HRESULT hr) => hr.ThrowOnFailure();
    }
}
