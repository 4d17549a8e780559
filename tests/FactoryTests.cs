/*
 * Drives ImagingFactory's create methods, mostly through a COM pointer from Com.Wrap and in one
 * test through the Interface extension methods. It checks what was made by unwrapping the returned
 * pointers to their objects. ImagingFactory records in HandlesOf the handles and alpha option each
 * handle-made bitmap came from. Register adds a CodecInfo that CreateComponentInfo can then find.
 * The last tests check refusals: a null SafeHandle throws ArgumentNullException and leaves
 * HandlesOf empty, and an unregistered id gives WINCODEC_ERR_COMPONENTNOTFOUND.
 */
using System;
using System.Runtime.InteropServices;
using Stubs;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Xunit;

namespace Program.Tests
{
    // The imaging factory's create methods, on a stand-in factory served through the CCW.
    public unsafe class FactoryTests
    {
        /// <summary>
        /// Shared with the other test classes as the container format id, metadata format id and
        /// vendor id.
        /// </summary>
        internal static readonly Guid Png = new("1B7CFAF4-713F-473C-BBCD-6137425FAEAF");
        internal static readonly Guid Ifd = new("537396C6-2D8A-4BB6-9BF8-2F0A8E2A3ADF");
        internal static readonly Guid Vendor = new("0D1E2F30-4152-6374-8596-A7B8C9DAEBFC");
        /// <summary>
        /// A metadata query path under which one value is written and then read.
        /// </summary>
        private const string Orientation = "/app1/ifd/{ushort=274}";

        /// <summary>A handle value that owns nothing (there is no GDI here); it notes when it is released.</summary>
        private sealed class Handle(nint value) : SafeHandle(value, true)
        {
            /// <summary>
            /// Set by ReleaseHandle, so a test can see that disposing the handle released it.
            /// </summary>
            internal bool Released;

            /// <summary>
            /// Never invalid, so disposing always runs ReleaseHandle, even for a value such as 0.
            /// </summary>
            public override bool IsInvalid => false;

            protected override bool ReleaseHandle() => Released = true;
        }

        [Fact]
        public void FactoryMakesBitmapsFromMemorySizeAndHandles()
        {
            var stand = new ImagingFactory();
            IWICImagingFactory* factory = Com.Wrap<IWICImagingFactory>(stand);
            // 24 bytes numbered 0 to 23, enough for 3 by 2 pixels at 4 bytes each.
            byte[] bytes = new byte[24];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)i;

            IWICBitmap* fromMemory, empty, fromBitmap, fromIcon;
            // A stride of 12 is 3 pixels times 4 bytes of 32bpp BGRA, so the 24 bytes fill both
            // rows.
            factory->CreateBitmapFromMemory(3, 2, BitmapSource.Format32bppBGRA, 12, bytes, &fromMemory);
            // 4 by 5 in 8bpp gray is 20 bytes, which read back below as zeros.
            factory->CreateBitmap(4, 5, BitmapSource.Format8bppGray, WICBitmapCreateCacheOption.WICBitmapCacheOnLoad, &empty);
            // The two handle values and the alpha option are recorded under the bitmap made, where
            // the HandlesOf assertion looks them up.
            factory->CreateBitmapFromHBITMAP(new Handle(0x1234), new Handle(0x5678), WICBitmapAlphaChannelOption.WICBitmapIgnoreAlpha, &fromBitmap);
            factory->CreateBitmapFromHICON(new Handle(0x9ABC), &fromIcon);

            var read = BitmapSource.Read((IWICBitmapSource*)fromMemory);
            Assert.Equal((3u, 2u), (read.Width, read.Height));
            Assert.Equal(bytes, read.Pixels.ToArray());
            read = BitmapSource.Read((IWICBitmapSource*)empty);
            Assert.Equal((4u, 5u, BitmapSource.Format8bppGray), (read.Width, read.Height, read.PixelFormat));
            Assert.Equal(new byte[20], read.Pixels.ToArray());
            Assert.Equal((0x1234, 0x5678, WICBitmapAlphaChannelOption.WICBitmapIgnoreAlpha), stand.HandlesOf[Com.Unwrap<IWICBitmap, Bitmap>(fromBitmap)]);
            // The icon's entry holds 0 as its second handle and UseAlpha as its option.
            Assert.Equal((0x9ABC, 0, WICBitmapAlphaChannelOption.WICBitmapUseAlpha), stand.HandlesOf[Com.Unwrap<IWICBitmap, Bitmap>(fromIcon)]);
        }

        [Fact]
        public void FactoryMakesCodecsComponentInfoAndQueryWriters()
        {
            var stand = new ImagingFactory();
            var codec = new CodecInfo { Clsid = Guid.NewGuid() };
            // Registered before wrapping, so CreateComponentInfo can find it by its fresh Clsid.
            stand.Register(codec);
            IWICImagingFactory* factory = Com.Wrap<IWICImagingFactory>(stand);

            IWICBitmapEncoder* encoder = factory->CreateEncoder(Png, Vendor);
            IWICBitmapDecoder* decoder = factory->CreateDecoder(Png, Vendor);
            IWICComponentInfo* info;
            factory->CreateComponentInfo(codec.Clsid, &info);
            IWICMetadataQueryWriter* writer, copy;
            factory->CreateQueryWriter(Ifd, Vendor, &writer);
            // Writes the value 6, typed VT_UI2, under Orientation.
            writer->SetMetadataByName(Orientation, new() { vt = Windows.Win32.System.Variant.VARENUM.VT_UI2, Anonymous = { uiVal = 6 } });
            // The writer also answers as a reader, which CreateQueryWriterFromReader takes.
            writer->QueryInterface(out IWICMetadataQueryReader* reader);
            factory->CreateQueryWriterFromReader(reader, Vendor, &copy);
            // Removed from the writer after the copy was made, yet the copy below must still give
            // 6, so the copy keeps values of its own.
            writer->RemoveMetadataByName(Orientation);

            Com.Unwrap<IWICBitmapEncoder, IWICBitmapEncoder.Interface>(encoder).GetContainerFormat(out Guid format);
            Assert.Equal(Png, format);
            var decoding = Com.Unwrap<IWICBitmapDecoder, Decoder>(decoder);
            Assert.Equal((Png, Vendor), (decoding.ContainerFormat, decoding.Vendor));
            Assert.Same(codec, Com.Unwrap<IWICComponentInfo, CodecInfo>(info));
            Windows.Win32.System.Com.StructuredStorage.PROPVARIANT value = default;
            copy->GetMetadataByName(Orientation, ref value);
            // The copy reports Ifd, the format of the writer it was read from.
            copy->GetContainerFormat(out format);
            Assert.Equal((6, Ifd), (value.Anonymous.uiVal, format));
        }

        [Fact]
        public void ExtensionMethodsCreateThroughTheFactoryInterface()
        {
            var stand = new ImagingFactory();
            IWICImagingFactory.Interface factory = stand;
            IWICBitmap* bitmap, fromIcon;
            IWICBitmapEncoder* encoder;
            IWICMetadataQueryWriter* writer;

            // Each extension method returns the HRESULT, and 0 means the object was written to the
            // pointer given.
            Assert.Equal(0, factory.CreateBitmapFromMemory(1, 1, BitmapSource.Format8bppGray, 1, [7], &bitmap).Value);
            Assert.Equal(0, factory.CreateBitmapFromHICON(new Handle(0x42), &fromIcon).Value);
            Assert.Equal(0, factory.CreateEncoder(Png, Vendor, &encoder).Value);
            Assert.Equal(0, factory.CreateQueryWriter(Ifd, Vendor, &writer).Value);

            Assert.Equal(new byte[] { 7 }, BitmapSource.Read((IWICBitmapSource*)bitmap).Pixels.ToArray());
            Assert.Equal(0x42, stand.HandlesOf[Com.Unwrap<IWICBitmap, Bitmap>(fromIcon)].Handle);
            Com.Unwrap<IWICBitmapEncoder, IWICBitmapEncoder.Interface>(encoder).GetContainerFormat(out Guid format);
            Assert.Equal(Png, format);
            Assert.Equal(Vendor, Com.Unwrap<IWICMetadataQueryWriter, Metadata>(writer).Vendor);
        }

        [Fact]
        public void NullHandleThrowsBeforeAnyCallAndReleasesWhatWasTaken()
        {
            var stand = new ImagingFactory();
            IWICImagingFactory* factory = Com.Wrap<IWICImagingFactory>(stand);
            IWICBitmap* bitmap = null;
            // A lambda cannot take the address of a captured local, so the lambdas use this
            // pointer variable instead.
            IWICBitmap** slot = &bitmap;
            var taken = new Handle(0x1234);

            // Each call passes one null handle. ArgumentNullException must come before anything
            // reaches the factory, so HandlesOf stays empty.
            Assert.Throws<ArgumentNullException>(() => factory->CreateBitmapFromHBITMAP(null!, new Handle(1), default, slot));
            // taken passes the null check while the other handle is null. After this throw,
            // disposing taken must still run its ReleaseHandle, as checked at the end.
            Assert.Throws<ArgumentNullException>(() => factory->CreateBitmapFromHBITMAP(taken, null!, default, slot));
            Assert.Throws<ArgumentNullException>(() => factory->CreateBitmapFromHICON(null!, slot));
            Assert.Throws<ArgumentNullException>(() => ((IWICImagingFactory.Interface)stand).CreateBitmapFromHBITMAP(new Handle(1), null!, default, slot));
            Assert.Throws<ArgumentNullException>(() => ((IWICImagingFactory.Interface)stand).CreateBitmapFromHICON(null!, slot));

            Assert.Empty(stand.HandlesOf);
            taken.Dispose();
            Assert.True(taken.Released);
        }

        [Fact]
        public void UnknownComponentAnswersComponentNotFound()
        {
            var stand = new ImagingFactory();
            IWICImagingFactory* factory = Com.Wrap<IWICImagingFactory>(stand);
            IWICComponentInfo* info = null;
            IWICComponentInfo** slot = &info;

            // Png was never registered as a component id: the overload throws with the not-found
            // HRESULT, and the extension method returns the same code.
            var e = Assert.Throws<COMException>(() => factory->CreateComponentInfo(Png, slot));
            Assert.Equal(ImagingFactory.WINCODEC_ERR_COMPONENTNOTFOUND, e.HResult);
            Assert.Equal(ImagingFactory.WINCODEC_ERR_COMPONENTNOTFOUND, ((IWICImagingFactory.Interface)stand).CreateComponentInfo(Png, slot).Value);
        }
    }
}
