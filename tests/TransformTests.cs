/*
 * Checks that clipper, flip-rotator, colour transform, scaler, format converter, colour context
 * and palette objects compute or return the expected values, mostly from a 3x2 8bpp gray source
 * holding the pixels 1 to 6. Objects are driven either as COM pointers from Com.Wrap, whose
 * failures throw, or through their managed Interface, whose calls return HRESULTs that the refusal
 * test compares with E_INVALIDARG and WINCODEC error codes. Transforms can be chained, as when the
 * colour transform reads from the already initialized clipper. Each test initializes a transform
 * with its source before asking it for size, format or pixels.
 */
using System;
using System.IO;
using Stubs;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Xunit;

namespace Program.Tests
{
    // Transforms computing their pixels from a source bitmap; colour contexts; palettes.
    public unsafe class TransformTests
    {
        /// <summary>
        /// Gray is the format the converter and the colour transform accept here, while Bgra is
        /// used to get the unsupported-pixel-format refusal.
        /// </summary>
        private static readonly Guid Gray = BitmapSource.Format8bppGray, Bgra = BitmapSource.Format32bppBGRA;

        /// <summary>3x2 pixels: 1 2 3 over 4 5 6.</summary>
        private static IWICBitmapSource* Source() =>
            (IWICBitmapSource*)Com.Wrap<IWICBitmap>(new Bitmap(3, 2, Gray, [1, 2, 3, 4, 5, 6]));

        [Fact]
        public void ClipperFlipRotatorAndColourTransformComputeTheirPixels()
        {
            IWICBitmapClipper* clipper = Com.Wrap<IWICBitmapClipper>(new Clipper());
            // A clip that starts at column 1 and is two wide and two high selects 2 3 over 5 6.
            clipper->Initialize(Source(), new WICRect { X = 1, Y = 0, Width = 2, Height = 2 });
            clipper->GetSize(out uint width, out uint height);
            var pixels = new byte[6];
            // The stride is 2 bytes for a two-pixel 8bpp row, and only the first four bytes are
            // given, so bytes 4 and 5 stay 0.
            clipper->CopyPixels(new WICRect { Width = 2, Height = 2 }, 2, pixels.AsSpan(0, 4));
            Assert.Equal((2u, 2u), (width, height));
            Assert.Equal([2, 3, 5, 6, 0, 0], pixels);

            // The struct has no Initialize overload: it is called through the vtable, as native code does.
            IWICBitmapFlipRotator* rotator = Com.Wrap<IWICBitmapFlipRotator>(new FlipRotator());
            (*(IWICBitmapFlipRotator.Vtbl**)rotator)->Initialize_9(rotator, Source(), WICBitmapTransformOptions.WICBitmapTransformRotate270).ThrowOnFailure();
            rotator->GetSize(out width, out height);
            // With stride 2 and height 3 the rows come out as 3 6, 2 5, 1 4, which are the source
            // columns taken from right to left, each read top to bottom.
            rotator->CopyPixels(new WICRect { Width = 2, Height = 3 }, 2, pixels);
            Assert.Equal((2u, 3u), (width, height));
            Assert.Equal([3, 6, 2, 5, 1, 4], pixels);

            // A colour transform hands on the pixels of its source, here the clipper.
            IWICColorTransform* transform = Com.Wrap<IWICColorTransform>(new ColorTransform());
            // The clipper serves as the source, and because the destination format is Gray like
            // the source, its pixels pass through unchanged.
            transform->Initialize((IWICBitmapSource*)clipper, Com.Unknown<IWICColorContext>(new ColorContext()), Com.Unknown<IWICColorContext>(new ColorContext()), Gray);
            transform->GetPixelFormat(out Guid format);
            // Only four bytes are written with 2 3 5 6, so bytes 4 and 5 keep the 1 and 4 left by
            // the rotator.
            transform->CopyPixels(new WICRect { Width = 2, Height = 2 }, 2, pixels.AsSpan(0, 4));
            Assert.Equal(Gray, format);
            Assert.Equal([2, 3, 5, 6, 1, 4], pixels);
        }

        [Fact]
        public void ScalerConverterAndFlipRotatorExtensionsGiveTheComputedPixels()
        {
            IWICBitmapScaler.Interface scaler = new Scaler();
            // Scaling 3x2 to 6x1 by nearest neighbour doubles each column, and the single output
            // row samples the second source row, which gives 4 4 5 5 6 6.
            scaler.Initialize(Source(), 6, 1, WICBitmapInterpolationMode.WICBitmapInterpolationModeNearestNeighbor);
            scaler.GetSize(out uint width, out uint height);
            var pixels = new byte[6];
            scaler.CopyPixels(new WICRect { Width = 6, Height = 1 }, 6, pixels);
            Assert.Equal((6u, 1u), (width, height));
            Assert.Equal([4, 4, 5, 5, 6, 6], pixels);

            IWICFormatConverter.Interface converter = new FormatConverter();
            // Gray to Gray is the identity conversion, and CanConvert accepts it.
            converter.CanConvert(Gray, Gray, out BOOL canConvert);
            // No palette is given and the alpha threshold is 0; with matching formats the pixels
            // come out as the source's 1 to 6.
            converter.Initialize(Source(), Gray, WICBitmapDitherType.WICBitmapDitherTypeNone, null, 0, WICBitmapPaletteType.WICBitmapPaletteTypeCustom).ThrowOnFailure();
            converter.GetPixelFormat(out Guid format);
            converter.CopyPixels(new WICRect { Width = 3, Height = 2 }, 3, pixels);
            Assert.True(canConvert);
            Assert.Equal(Gray, format);
            Assert.Equal([1, 2, 3, 4, 5, 6], pixels);

            IWICBitmapFlipRotator.Interface flipper = new FlipRotator();
            // A vertical flip swaps the two rows, so 4 5 6 comes first.
            flipper.Initialize(Source(), WICBitmapTransformOptions.WICBitmapTransformFlipVertical);
            flipper.CopyPixels(new WICRect { Width = 3, Height = 2 }, 3, pixels);
            Assert.Equal([4, 5, 6, 1, 2, 3], pixels);
        }

        [Fact]
        public void RectangleOutsideTheSourceAndOtherPixelFormatsAreRefused()
        {
            // Starting at column 2 with width 2 reaches column 4, past the edge of the 3-wide
            // source.
            var outside = new WICRect { X = 2, Y = 0, Width = 2, Height = 1 };

            IWICBitmapClipper.Interface clipper = new Clipper();
            Assert.Equal(BitmapSource.E_INVALIDARG, clipper.Initialize(Source(), outside).Value);
            // Wrapping the same object as a pointer turns the E_INVALIDARG result into an
            // ArgumentException.
            IWICBitmapClipper* pointer = Com.Wrap<IWICBitmapClipper>(clipper);
            Assert.Throws<ArgumentException>(() => pointer->Initialize(Source(), outside));

            IWICFormatConverter.Interface converter = new FormatConverter();
            // Gray to Bgra is refused both by CanConvert and by the converter's and the
            // transform's Initialize.
            converter.CanConvert(Gray, Bgra, out BOOL canConvert);
            Assert.False(canConvert);
            Assert.Equal(BitmapSource.WINCODEC_ERR_UNSUPPORTEDPIXELFORMAT, converter.Initialize(Source(), Bgra, WICBitmapDitherType.WICBitmapDitherTypeNone, null, 0, WICBitmapPaletteType.WICBitmapPaletteTypeCustom).Value);

            IWICColorTransform.Interface transform = new ColorTransform();
            Assert.Equal(BitmapSource.WINCODEC_ERR_UNSUPPORTEDPIXELFORMAT, transform.Initialize(Source(), Com.Unknown<IWICColorContext>(new ColorContext()), Com.Unknown<IWICColorContext>(new ColorContext()), Bgra).Value);
        }

        [Fact]
        public void ColourContextGivesBackItsProfileFromMemoryOrFile()
        {
            IWICColorContext.Interface context = new ColorContext();
            context.InitializeFromMemory([1, 2, 3]).ThrowOnFailure();
            context.GetType(out WICColorContextType type);
            // A default, empty buffer asks only for the size, which is 3.
            context.GetProfileBytes(default, out uint size);
            var profile = new byte[3];
            context.GetProfileBytes(profile, out uint actual);
            Assert.Equal((WICColorContextType.WICColorContextProfile, 3u, 3u), (type, size, actual));
            Assert.Equal([1, 2, 3], profile);
            // A two-byte buffer cannot hold the three-byte profile.
            Assert.Equal(BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER, context.GetProfileBytes(new byte[2], out _).Value);

            // The file is deleted right after initialization yet the profile is still read back,
            // so its bytes are taken in during InitializeFromFilename.
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, [7, 8]);
            IWICColorContext.Interface fromFile = new ColorContext();
            fromFile.InitializeFromFilename(path).ThrowOnFailure();
            File.Delete(path);
            // Only two of the three bytes are written, and actual reports 2.
            fromFile.GetProfileBytes(profile, out actual);
            Assert.Equal((2u, (byte)7, (byte)8), (actual, profile[0], profile[1]));

            // Initializing the same context again, this time from EXIF colour space 2, changes its
            // type from profile to EXIF colour space.
            context.InitializeFromExifColorSpace(2);
            context.GetType(out type);
            context.GetExifColorSpace(out uint space);
            Assert.Equal((WICColorContextType.WICColorContextExifColorSpace, 2u), (type, space));
        }

        [Fact]
        public void PaletteExtensionsGiveBackItsColours()
        {
            IWICPalette.Interface palette = new Palette();
            // Read as ARGB WICColor values these are opaque black and transparent white, and the
            // asserts expect both IsBlackWhite and HasAlpha to be true.
            palette.InitializeCustom([0xFF000000, 0x00FFFFFF]).ThrowOnFailure();
            palette.GetColorCount(out uint count);
            var colors = new uint[2];
            palette.GetColors(colors, out _);
            palette.IsBlackWhite(out BOOL blackWhite);
            palette.HasAlpha(out BOOL alpha);
            palette.GetType(out WICBitmapPaletteType type);
            Assert.Equal((2u, true, true, WICBitmapPaletteType.WICBitmapPaletteTypeCustom), (count, (bool)blackWhite, (bool)alpha, type));
            Assert.Equal([0xFF000000, 0x00FFFFFF], colors);
        }
    }
}
