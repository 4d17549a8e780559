// Stand-in for the Windows Imaging Component's imaging factory (IWICImagingFactory), the object
// every WIC object is created from. WIC is part of Windows and is not here; the factory makes the
// other stand-ins from what it is given, and answers for the component descriptions registered with it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Stubs
{
    /// <summary>
    /// Only infos passed to Register are found here. WIC looks up every component installed on the
    /// system, so a CLSID that WIC would resolve still gives WINCODEC_ERR_COMPONENTNOTFOUND here
    /// unless it was registered first.
    /// </summary>
    internal sealed unsafe class ImagingFactory : IWICImagingFactory.Interface
    {
        internal const int WINCODEC_ERR_COMPONENTNOTFOUND = unchecked((int)0x88982F50);

        private readonly Dictionary<Guid, IWICComponentInfo.Interface> components = [];

        /// <summary>The GDI handles and options each bitmap was made from (bitmap and palette, or icon and zero).</summary>
        internal Dictionary<Bitmap, (nint Handle, nint Palette, WICBitmapAlphaChannelOption Options)> HandlesOf { get; } = [];

        /// <summary>Installs a component: CreateComponentInfo then finds it by its CLSID.</summary>
        internal void Register(IWICComponentInfo.Interface info)
        {
            Guid clsid;
            info.GetCLSID(&clsid).ThrowOnFailure();
            components[clsid] = info;
        }

        public HRESULT CreateDecoderFromFilename(PCWSTR wzFilename, Guid* pguidVendor, GENERIC_ACCESS_RIGHTS dwDesiredAccess, WICDecodeOptions metadataOptions, IWICBitmapDecoder** ppIDecoder) => throw new NotImplementedException();

        public HRESULT CreateDecoderFromStream(IStream* pIStream, Guid* pguidVendor, WICDecodeOptions metadataOptions, IWICBitmapDecoder** ppIDecoder) => throw new NotImplementedException();

        public HRESULT CreateDecoderFromFileHandle(nuint hFile, Guid* pguidVendor, WICDecodeOptions metadataOptions, IWICBitmapDecoder** ppIDecoder) => throw new NotImplementedException();

        public HRESULT CreateComponentInfo(Guid* clsidComponent, IWICComponentInfo** ppIInfo)
        {
            if (!components.TryGetValue(*clsidComponent, out var info))
                return WINCODEC_ERR_COMPONENTNOTFOUND;
            *ppIInfo = Com.Wrap<IWICComponentInfo>(info);
            return HRESULT.S_OK;
        }

        /// <summary>
        /// This always succeeds with a Decoder for whatever container format is passed, and
        /// CreateEncoder below does the same with an Encoder. WIC fails with
        /// WINCODEC_ERR_COMPONENTNOTFOUND when no installed codec handles the format.
        /// </summary>
        public HRESULT CreateDecoder(Guid* guidContainerFormat, Guid* pguidVendor, IWICBitmapDecoder** ppIDecoder)
        {
            *ppIDecoder = Com.Unknown<IWICBitmapDecoder>(new Decoder(*guidContainerFormat, pguidVendor is null ? default : *pguidVendor));
            return HRESULT.S_OK;
        }

        public HRESULT CreateEncoder(Guid* guidContainerFormat, Guid* pguidVendor, IWICBitmapEncoder** ppIEncoder)
        {
            *ppIEncoder = Com.Unknown<IWICBitmapEncoder>(new Encoder(*guidContainerFormat, pguidVendor is null ? default : *pguidVendor));
            return HRESULT.S_OK;
        }

        public HRESULT CreatePalette(IWICPalette** ppIPalette) => throw new NotImplementedException();

        public HRESULT CreateFormatConverter(IWICFormatConverter** ppIFormatConverter) => throw new NotImplementedException();

        public HRESULT CreateBitmapScaler(IWICBitmapScaler** ppIBitmapScaler) => throw new NotImplementedException();

        public HRESULT CreateBitmapClipper(IWICBitmapClipper** ppIBitmapClipper) => throw new NotImplementedException();

        public HRESULT CreateBitmapFlipRotator(IWICBitmapFlipRotator** ppIBitmapFlipRotator) => throw new NotImplementedException();

        public HRESULT CreateStream(IWICStream** ppIWICStream) => throw new NotImplementedException();

        public HRESULT CreateColorContext(IWICColorContext** ppIWICColorContext) => throw new NotImplementedException();

        public HRESULT CreateColorTransformer(IWICColorTransform** ppIWICColorTransform) => throw new NotImplementedException();

        /// <summary>
        /// The cache option is ignored in this stub.
        /// </summary>
        public HRESULT CreateBitmap(uint uiWidth, uint uiHeight, Guid* pixelFormat, WICBitmapCreateCacheOption option, IWICBitmap** ppIBitmap)
        {
            *ppIBitmap = Com.Wrap<IWICBitmap>(new Bitmap(uiWidth, uiHeight, *pixelFormat));
            return HRESULT.S_OK;
        }

        public HRESULT CreateBitmapFromSource(IWICBitmapSource* pIBitmapSource, WICBitmapCreateCacheOption option, IWICBitmap** ppIBitmap) => throw new NotImplementedException();

        public HRESULT CreateBitmapFromSourceRect(IWICBitmapSource* pIBitmapSource, uint x, uint y, uint width, uint height, IWICBitmap** ppIBitmap) => throw new NotImplementedException();

        public HRESULT CreateBitmapFromMemory(uint uiWidth, uint uiHeight, Guid* pixelFormat, uint cbStride, uint cbBufferSize, byte* pbBuffer, IWICBitmap** ppIBitmap)
        {
            *ppIBitmap = Com.Wrap<IWICBitmap>(Bitmap.FromMemory(uiWidth, uiHeight, *pixelFormat, cbStride, new ReadOnlySpan<byte>(pbBuffer, (int)cbBufferSize)));
            return HRESULT.S_OK;
        }

        public HRESULT CreateBitmapFromHBITMAP(HBITMAP hBitmap, HPALETTE hPalette, WICBitmapAlphaChannelOption options, IWICBitmap** ppIBitmap) =>
            FromHandles((nint)hBitmap.Value, (nint)hPalette.Value, options, ppIBitmap);

        public HRESULT CreateBitmapFromHICON(HICON hIcon, IWICBitmap** ppIBitmap) => FromHandles(hIcon, 0, WICBitmapAlphaChannelOption.WICBitmapUseAlpha, ppIBitmap);

        /// <summary>There is no GDI here to read the pixels from: the bitmap is empty and the handles are kept.</summary>
        private HRESULT FromHandles(nint handle, nint palette, WICBitmapAlphaChannelOption options, IWICBitmap** ppIBitmap)
        {
            // WIC takes the width, height and pixels from the GDI object. Here every handle gives
            // a 0 by 0 bitmap, so HandlesOf is the only record of what was passed.
            var bitmap = new Bitmap(0, 0, BitmapSource.Format32bppBGRA);
            HandlesOf[bitmap] = (handle, palette, options);
            *ppIBitmap = Com.Wrap<IWICBitmap>(bitmap);
            return HRESULT.S_OK;
        }

        public HRESULT CreateComponentEnumerator(uint componentTypes, uint options, IEnumUnknown** ppIEnumUnknown) => throw new NotImplementedException();

        public HRESULT CreateFastMetadataEncoderFromDecoder(IWICBitmapDecoder* pIDecoder, IWICFastMetadataEncoder** ppIFastEncoder) => throw new NotImplementedException();

        public HRESULT CreateFastMetadataEncoderFromFrameDecode(IWICBitmapFrameDecode* pIFrameDecoder, IWICFastMetadataEncoder** ppIFastEncoder) => throw new NotImplementedException();

        /// <summary>A new, empty block of that metadata format at the root.</summary>
        public HRESULT CreateQueryWriter(Guid* guidMetadataFormat, Guid* pguidVendor, IWICMetadataQueryWriter** ppIQueryWriter)
        {
            *ppIQueryWriter = Com.Wrap<IWICMetadataQueryWriter>(new Metadata(*guidMetadataFormat, "/", pguidVendor is null ? default : *pguidVendor));
            return HRESULT.S_OK;
        }

        public HRESULT CreateQueryWriterFromReader(IWICMetadataQueryReader* pIQueryReader, Guid* pguidVendor, IWICMetadataQueryWriter** ppIQueryWriter)
        {
            var reader = Com.Unwrap<IWICMetadataQueryReader, Metadata>(pIQueryReader);
            *ppIQueryWriter = Com.Wrap<IWICMetadataQueryWriter>(reader.Copy(pguidVendor is null ? default : *pguidVendor));
            return HRESULT.S_OK;
        }
    }
}
