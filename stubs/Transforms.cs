// Stand-ins for the Windows Imaging Component's bitmap transforms: clipper (IWICBitmapClipper),
// flip-rotator (IWICBitmapFlipRotator), scaler (IWICBitmapScaler), format converter
// (IWICFormatConverter) and colour transform (IWICColorTransform). WIC is part of Windows and is not
// here; each keeps the source it is initialised with and its options, and computes its pixels from
// that source when initialised.
using System;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Stubs
{
    /// <summary>A bitmap source computed from another one.</summary>
    internal abstract unsafe class Transform : BitmapSource
    {
        internal IWICBitmapSource.Interface? Source { get; private set; }

        /// <summary>Keeps the source and reads it whole, for the transform to compute from.</summary>
        protected BitmapSource Take(IWICBitmapSource* source)
        {
            if (source is null)
                throw new ArgumentNullException(nameof(source)) { HResult = E_INVALIDARG };
            Source = Com.Unwrap<IWICBitmapSource, IWICBitmapSource.Interface>(source);
            var read = Read(Source);
            DpiX = read.DpiX;
            DpiY = read.DpiY;
            return read;
        }

        /// <summary>Takes the source's pixels as they are, in the one pixel format this stand-in converts to.</summary>
        protected void HandOn(IWICBitmapSource* source, Guid format)
        {
            var read = Take(source);
            // WIC's converter changes the pixel format. Here any format but the source's own
            // throws, so FormatConverter and ColorTransform hand the pixels on unchanged.
            if (format != read.PixelFormat)
                throw new NotSupportedException("Only the source's own pixel format is served.") { HResult = WINCODEC_ERR_UNSUPPORTEDPIXELFORMAT };
            SetPixels(read.Width, read.Height, format, read.Pixels);
        }
    }

    internal sealed unsafe class Clipper : Transform, IWICBitmapClipper.Interface
    {
        internal WICRect Rectangle { get; private set; }

        public HRESULT Initialize(IWICBitmapSource* pISource, WICRect* prc) => Answer(() =>
        {
            var read = Take(pISource);
            read.Bounds(prc, out WICRect rect).ThrowOnFailure();
            Rectangle = rect;
            SetPixels((uint)rect.Width, (uint)rect.Height, read.PixelFormat);
            fixed (byte* p = pixels)
                read.CopyPixels(&rect, (uint)Stride, (uint)pixels.Length, p).ThrowOnFailure();
        });
    }

    internal sealed unsafe class FlipRotator : Transform, IWICBitmapFlipRotator.Interface
    {
        internal WICBitmapTransformOptions Options { get; private set; }

        /// <summary>Rotates clockwise by the quarter turns the options name, then flips the result.</summary>
        public HRESULT Initialize(IWICBitmapSource* pISource, WICBitmapTransformOptions options) => Answer(() =>
        {
            var read = Take(pISource);
            Options = options;
            int turns = (int)options & 3, w = (int)read.Width, h = (int)read.Height, n = read.BytesPerPixel;
            (int width, int height) = turns % 2 == 0 ? (w, h) : (h, w);
            SetPixels((uint)width, (uint)height, read.PixelFormat);
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    (int dx, int dy) = turns switch { 0 => (x, y), 1 => (h - 1 - y, x), 2 => (w - 1 - x, h - 1 - y), _ => (y, w - 1 - x) };
                    if (options.HasFlag(WICBitmapTransformOptions.WICBitmapTransformFlipHorizontal))
                        dx = width - 1 - dx;
                    if (options.HasFlag(WICBitmapTransformOptions.WICBitmapTransformFlipVertical))
                        dy = height - 1 - dy;
                    read.Pixels.Slice((y * w + x) * n, n).CopyTo(pixels.AsSpan((dy * width + dx) * n));
                }
            }
        });
    }

    internal sealed unsafe class Scaler : Transform, IWICBitmapScaler.Interface
    {
        /// <summary>Nearest neighbour: each pixel takes the source pixel under its centre.</summary>
        public HRESULT Initialize(IWICBitmapSource* pISource, uint uiWidth, uint uiHeight, WICBitmapInterpolationMode mode) => Answer(() =>
        {
            // WIC also serves linear, cubic, Fant and other modes. This stub throws for every mode
            // but nearest neighbour.
            if (mode != WICBitmapInterpolationMode.WICBitmapInterpolationModeNearestNeighbor)
                throw new NotImplementedException("Only nearest-neighbour scaling is served.");
            if (uiWidth == 0 || uiHeight == 0)
                throw new ArgumentException("The size is empty.") { HResult = E_INVALIDARG };
            var read = Take(pISource);
            SetPixels(uiWidth, uiHeight, read.PixelFormat);
            int n = BytesPerPixel;
            for (long y = 0; y < uiHeight; y++)
            {
                long sy = (2 * y + 1) * read.Height / (2 * uiHeight);
                for (long x = 0; x < uiWidth; x++)
                {
                    long sx = (2 * x + 1) * read.Width / (2 * uiWidth);
                    read.Pixels.Slice((int)(sy * read.Stride + sx * n), n).CopyTo(pixels.AsSpan((int)(y * Stride + x * n)));
                }
            }
        });
    }

    internal sealed unsafe class FormatConverter : Transform, IWICFormatConverter.Interface
    {
        public HRESULT Initialize(IWICBitmapSource* pISource, Guid* dstFormat, WICBitmapDitherType dither, IWICPalette* pIPalette, double alphaThresholdPercent, WICBitmapPaletteType paletteTranslate) =>
            Answer(() => HandOn(pISource, *dstFormat));

        public HRESULT CanConvert(Guid* srcPixelFormat, Guid* dstPixelFormat, BOOL* pfCanConvert)
        {
            *pfCanConvert = *srcPixelFormat == *dstPixelFormat;
            return HRESULT.S_OK;
        }
    }

    internal sealed unsafe class ColorTransform : Transform, IWICColorTransform.Interface
    {
        internal IWICColorContext.Interface? SourceContext { get; private set; }

        internal IWICColorContext.Interface? DestinationContext { get; private set; }

        public HRESULT Initialize(IWICBitmapSource* pIBitmapSource, IWICColorContext* pIContextSource, IWICColorContext* pIContextDest, Guid* pixelFmtDest) => Answer(() =>
        {
            if (pIContextSource is null || pIContextDest is null)
                throw new ArgumentNullException(pIContextSource is null ? nameof(pIContextSource) : nameof(pIContextDest)) { HResult = E_INVALIDARG };
            SourceContext = Com.Unwrap<IWICColorContext, IWICColorContext.Interface>(pIContextSource);
            DestinationContext = Com.Unwrap<IWICColorContext, IWICColorContext.Interface>(pIContextDest);
            // The two contexts are kept but never applied: unlike WIC, no colour conversion
            // between their profiles takes place.
            HandOn(pIBitmapSource, *pixelFmtDest);
        });
    }
}
