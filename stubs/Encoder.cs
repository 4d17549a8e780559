// Stand-in for the Windows Imaging Component's encoder (IWICBitmapEncoder) and frame encoder
// (IWICBitmapFrameEncode). WIC is part of Windows and is not here; the encoder keeps its container
// format and the frames it creates, and a frame collects the size, format and pixel rows it is given.
using System;
using System.Collections.Generic;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;

namespace Stubs
{
    internal sealed unsafe class Encoder(Guid containerFormat, Guid vendor) : IWICBitmapEncoder.Interface
    {
        internal Guid Vendor => vendor;

        internal List<FrameEncode> Frames { get; } = [];

        public HRESULT Initialize(IStream* pIStream, WICBitmapEncoderCacheOption cacheOption) => throw new NotImplementedException();

        public HRESULT GetContainerFormat(Guid* pguidContainerFormat)
        {
            *pguidContainerFormat = containerFormat;
            return HRESULT.S_OK;
        }

        public HRESULT GetEncoderInfo(IWICBitmapEncoderInfo** ppIEncoderInfo) => throw new NotImplementedException();

        public HRESULT SetColorContexts(uint cCount, IWICColorContext** ppIColorContext) => throw new NotImplementedException();

        public HRESULT SetPalette(IWICPalette* pIPalette) => throw new NotImplementedException();

        public HRESULT SetThumbnail(IWICBitmapSource* pIThumbnail) => throw new NotImplementedException();

        public HRESULT SetPreview(IWICBitmapSource* pIPreview) => throw new NotImplementedException();

        /// <summary>A new frame, kept in <see cref="Frames"/>; there are no encoder options to give.</summary>
        public HRESULT CreateNewFrame(IWICBitmapFrameEncode** ppIFrameEncode, IPropertyBag2** ppIEncoderOptions)
        {
            var frame = new FrameEncode();
            Frames.Add(frame);
            *ppIFrameEncode = Com.Wrap<IWICBitmapFrameEncode>(frame);
            if (ppIEncoderOptions is not null)
                *ppIEncoderOptions = null;
            return HRESULT.S_OK;
        }

        public HRESULT Commit() => throw new NotImplementedException();

        public HRESULT GetMetadataQueryWriter(IWICMetadataQueryWriter** ppIMetadataQueryWriter) => throw new NotImplementedException();
    }

    internal sealed unsafe class FrameEncode : IWICBitmapFrameEncode.Interface
    {
        private readonly List<byte> pixels = [];

        internal uint Width { get; private set; }

        internal uint Height { get; private set; }

        internal Guid PixelFormat { get; private set; }

        /// <summary>The rows written so far, tightly packed.</summary>
        internal byte[] Pixels => pixels.ToArray();

        private int Row => (int)Width * BitmapSource.BytesPerPixelOf(PixelFormat);

        public HRESULT Initialize(IPropertyBag2* pIEncoderOptions) => throw new NotImplementedException();

        public HRESULT SetSize(uint uiWidth, uint uiHeight)
        {
            Width = uiWidth;
            Height = uiHeight;
            return HRESULT.S_OK;
        }

        public HRESULT SetResolution(double dpiX, double dpiY) => throw new NotImplementedException();

        /// <summary>Takes the format when it can write it, and otherwise answers the one it will write (32bpp BGRA).</summary>
        public HRESULT SetPixelFormat(Guid* pPixelFormat)
        {
            Guid format = *pPixelFormat;
            if (format != BitmapSource.Format8bppGray && format != BitmapSource.Format24bppBGR)
                format = BitmapSource.Format32bppBGRA;
            PixelFormat = *pPixelFormat = format;
            return HRESULT.S_OK;
        }

        public HRESULT SetColorContexts(uint cCount, IWICColorContext** ppIColorContext) => throw new NotImplementedException();

        public HRESULT SetPalette(IWICPalette* pIPalette) => throw new NotImplementedException();

        public HRESULT SetThumbnail(IWICBitmapSource* pIThumbnail) => throw new NotImplementedException();

        /// <summary>Appends lineCount rows read at the given stride.</summary>
        public HRESULT WritePixels(uint lineCount, uint cbStride, uint cbBufferSize, byte* pbPixels)
        {
            int row = Row;
            if (lineCount == 0)
                return HRESULT.S_OK;
            if (cbStride < row || cbBufferSize < (ulong)cbStride * (lineCount - 1) + (uint)row)
                return BitmapSource.E_INVALIDARG;
            for (uint y = 0; y < lineCount; y++)
                pixels.AddRange(new ReadOnlySpan<byte>(pbPixels + y * cbStride, row));
            return HRESULT.S_OK;
        }

        /// <summary>
        /// Appends the rows of a rectangle of the source (the whole source when none is given), read
        /// through its CopyPixels. A frame not yet sized or formatted takes the rectangle's size and
        /// the source's format; the stand-in converts nothing, so another format is not supported.
        /// </summary>
        public HRESULT WriteSource(IWICBitmapSource* pIBitmapSource, WICRect* prc)
        {
            var source = Com.Unwrap<IWICBitmapSource, IWICBitmapSource.Interface>(pIBitmapSource);
            uint width, height;
            Guid format;
            source.GetSize(&width, &height).ThrowOnFailure();
            source.GetPixelFormat(&format).ThrowOnFailure();
            WICRect rect = prc is null ? new WICRect { Width = (int)width, Height = (int)height } : *prc;
            if (Width == 0)
                SetSize((uint)rect.Width, (uint)rect.Height);
            if (PixelFormat == Guid.Empty)
                PixelFormat = format;
            if (format != PixelFormat)
                return BitmapSource.WINCODEC_ERR_UNSUPPORTEDPIXELFORMAT;
            if (rect.Width != Width)
                return BitmapSource.E_INVALIDARG;
            var buffer = new byte[Row * rect.Height];
            fixed (byte* p = buffer)
            {
                HRESULT hr = source.CopyPixels(&rect, (uint)Row, (uint)buffer.Length, p);
                if (hr.Failed)
                    return hr;
            }
            pixels.AddRange(buffer);
            return HRESULT.S_OK;
        }

        public HRESULT Commit() => throw new NotImplementedException();

        public HRESULT GetMetadataQueryWriter(IWICMetadataQueryWriter** ppIMetadataQueryWriter) => throw new NotImplementedException();
    }
}
