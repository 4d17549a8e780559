/*
 * Reads one CodecInfo, an encoder description, in two ways that must agree. The first is through
 * COM pointers from Com.Wrap, whose overloads fill spans and throw on failure. The second is
 * through the IWICComponentInfo and IWICBitmapEncoderInfo Interface extension methods, which
 * return the HRESULT. String getters take a capacity and a span and cut the span to the string.
 * The length they report counts the terminating null, so a span that is too small yields
 * WINCODEC_ERR_INSUFFICIENTBUFFER along with the length needed.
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
    // A codec's description read through the component-info and codec-info overloads and extensions.
    public unsafe class ComponentInfoTests
    {
        private static readonly Guid Clsid = new("27949969-876A-41D7-9447-568F6A35A4DC");

        /// <summary>
        /// Lossless and Multiframe are set and Animation and Chromakey are left false, which is
        /// what the DoesSupport assertions expect, in that order.
        /// </summary>
        private static readonly CodecInfo Codec = new()
        {
            Type = WICComponentType.WICEncoder, Clsid = Clsid, Vendor = FactoryTests.Vendor, SigningStatus = 1,
            Author = "Author", Version = "1.2", SpecVersion = "1.0", FriendlyName = "Encoder",
            ContainerFormat = FactoryTests.Png, PixelFormats = [BitmapSource.Format24bppBGR, BitmapSource.Format32bppBGRA],
            ColorManagementVersion = "1.0.0.0", DeviceManufacturer = "Maker", DeviceModels = "A,B",
            MimeTypes = "image/png,image/x-png", FileExtensions = ".png", Lossless = true, Multiframe = true,
        };

        /// <summary>
        /// Has the same shape as the string getters on the Interface types, so Read can take any of
        /// them as a method group.
        /// </summary>
        private delegate HRESULT Text(uint cch, ref Span<char> text, out uint needed);

        /// <summary>A string through an extension method: the span is cut to it, the length needed counts the terminator.</summary>
        private static string Read(Text get)
        {
            // 32 chars is more than every string in Codec needs; the longest is the 21-char MIME
            // list.
            Span<char> text = new char[32];
            // The call cuts text to the string, so needed is that length plus one for the
            // terminator, as the next assertion checks.
            Assert.Equal(0, get((uint)text.Length, ref text, out uint needed).Value);
            Assert.Equal((uint)text.Length + 1, needed);
            return text.ToString();
        }

        [Fact]
        public void StructOverloadsGiveTheDescription()
        {
            // The same Codec is wrapped once for each interface, so both the component getters and
            // the codec getters read it.
            IWICComponentInfo* component = Com.Wrap<IWICComponentInfo>(Codec);
            IWICBitmapCodecInfo* codec = Com.Wrap<IWICBitmapCodecInfo>(Codec);
            Span<char> author = new char[32], version = new char[32], spec = new char[32], name = new char[32];
            Span<char> cms = new char[32], maker = new char[32], models = new char[32], mime = new char[32], ext = new char[32];
            var formats = new Guid[2];

            component->GetComponentType(out WICComponentType type);
            component->GetCLSID(out Guid clsid);
            component->GetSigningStatus(out uint status);
            component->GetVendorGUID(out Guid vendor);
            // authorLength is 7: the six characters of Author plus the terminator.
            component->GetAuthor(32, ref author, out uint authorLength);
            component->GetVersion(32, ref version, out _);
            component->GetSpecVersion(32, ref spec, out _);
            component->GetFriendlyName(32, ref name, out _);
            codec->GetContainerFormat(out Guid container);
            // formats has room for exactly the two pixel formats, and count reports 2.
            codec->GetPixelFormats(formats, out uint count);
            codec->GetColorManagementVersion(32, ref cms, out _);
            codec->GetDeviceManufacturer(32, ref maker, out _);
            codec->GetDeviceModels(32, ref models, out _);
            // mimeLength is 22: the 21 characters of the list plus the terminator.
            codec->GetMimeTypes(32, ref mime, out uint mimeLength);
            codec->GetFileExtensions(32, ref ext, out _);
            codec->DoesSupportAnimation(out BOOL animation);
            codec->DoesSupportChromakey(out BOOL chromakey);
            codec->DoesSupportLossless(out BOOL lossless);
            codec->DoesSupportMultiframe(out BOOL multiframe);
            // image/x-png is the second entry of the comma-separated list and matches; image/jpeg
            // appears nowhere in the list.
            codec->MatchesMimeType("image/x-png", out BOOL png);
            codec->MatchesMimeType("image/jpeg", out BOOL jpeg);

            Assert.Equal((WICComponentType.WICEncoder, Clsid, 1u, FactoryTests.Vendor), (type, clsid, status, vendor));
            Assert.Equal(("Author", 7u, "1.2", "1.0", "Encoder"), (author.ToString(), authorLength, version.ToString(), spec.ToString(), name.ToString()));
            Assert.Equal((FactoryTests.Png, 2u), (container, count));
            Assert.Equal(Codec.PixelFormats, formats);
            Assert.Equal(("1.0.0.0", "Maker", "A,B", "image/png,image/x-png", 22u, ".png"),
                (cms.ToString(), maker.ToString(), models.ToString(), mime.ToString(), mimeLength, ext.ToString()));
            Assert.Equal((false, false, true, true, true, false), ((bool)animation, (bool)chromakey, (bool)lossless, (bool)multiframe, (bool)png, (bool)jpeg));
        }

        [Fact]
        public void ExtensionsGiveTheDescription()
        {
            // Both variables refer to Codec itself, which implements the Interface types, so these
            // calls reach it with no COM wrapper in between.
            IWICComponentInfo.Interface component = Codec;
            IWICBitmapEncoderInfo.Interface encoder = Codec;
            var formats = new Guid[2];

            Assert.Equal(0, component.GetComponentType(out WICComponentType type).Value);
            Assert.Equal(0, component.GetCLSID(out Guid clsid).Value);
            Assert.Equal(0, component.GetSigningStatus(out uint status).Value);
            Assert.Equal(0, component.GetVendorGUID(out Guid vendor).Value);
            Assert.Equal((WICComponentType.WICEncoder, Clsid, 1u, FactoryTests.Vendor), (type, clsid, status, vendor));
            // Read runs each getter with a 32-char span and checks the needed length before
            // returning the text.
            Assert.Equal(("Author", "1.2", "1.0", "Encoder"), (Read(component.GetAuthor), Read(component.GetVersion), Read(component.GetSpecVersion), Read(component.GetFriendlyName)));

            Assert.Equal(0, encoder.GetComponentType(out type).Value);
            Assert.Equal(0, encoder.GetCLSID(out clsid).Value);
            Assert.Equal(0, encoder.GetSigningStatus(out status).Value);
            Assert.Equal(0, encoder.GetVendorGUID(out vendor).Value);
            Assert.Equal(0, encoder.GetContainerFormat(out Guid container).Value);
            Assert.Equal(0, encoder.GetPixelFormats(formats, out uint count).Value);
            Assert.Equal((WICComponentType.WICEncoder, Clsid, 1u, FactoryTests.Vendor, FactoryTests.Png, 2u), (type, clsid, status, vendor, container, count));
            Assert.Equal(Codec.PixelFormats, formats);
            Assert.Equal(("Author", "1.2", "1.0", "Encoder"), (Read(encoder.GetAuthor), Read(encoder.GetVersion), Read(encoder.GetSpecVersion), Read(encoder.GetFriendlyName)));
            Assert.Equal(("1.0.0.0", "Maker", "A,B", "image/png,image/x-png", ".png"),
                (Read(encoder.GetColorManagementVersion), Read(encoder.GetDeviceManufacturer), Read(encoder.GetDeviceModels), Read(encoder.GetMimeTypes), Read(encoder.GetFileExtensions)));
            encoder.DoesSupportAnimation(out BOOL animation);
            encoder.DoesSupportChromakey(out BOOL chromakey);
            encoder.DoesSupportLossless(out BOOL lossless);
            encoder.DoesSupportMultiframe(out BOOL multiframe);
            // This time the first MIME entry is the one matched; image/gif is not in the list.
            encoder.MatchesMimeType("image/png", out BOOL png);
            encoder.MatchesMimeType("image/gif", out BOOL gif);
            Assert.Equal((false, false, true, true, true, false), ((bool)animation, (bool)chromakey, (bool)lossless, (bool)multiframe, (bool)png, (bool)gif));
        }

        [Fact]
        public void TooSmallSpanAnswersInsufficientBufferWithTheLengthNeeded()
        {
            IWICComponentInfo* component = Com.Wrap<IWICComponentInfo>(Codec);
            IWICBitmapCodecInfo* codec = Com.Wrap<IWICBitmapCodecInfo>(Codec);
            Span<char> small = new char[4];
            uint needed = 0, codecNeeded = 0;
            int hr = 0, codecHr = 0;

            // Four chars cannot hold Encoder plus its terminator, so the overload throws a
            // COMException. The assertion below shows that needed still holds 8 after the throw.
            try { component->GetFriendlyName((uint)small.Length, ref small, out needed); }
            catch (COMException e) { hr = e.HResult; }
            // The same rule applies on the codec interface: the MIME list needs 22.
            try { codec->GetMimeTypes((uint)small.Length, ref small, out codecNeeded); }
            catch (COMException e) { codecHr = e.HResult; }
            Assert.Equal((BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER, 8u), (hr, needed));
            Assert.Equal((BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER, 22u), (codecHr, codecNeeded));

            // The extension method returns the code instead of throwing, reports 8 as needed, and
            // cuts the span to length 0.
            Assert.Equal(BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER, ((IWICBitmapEncoderInfo.Interface)Codec).GetFriendlyName((uint)small.Length, ref small, out needed).Value);
            Assert.Equal((8u, 0), (needed, small.Length));
        }
    }
}
