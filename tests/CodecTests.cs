/*
 * Exercises imaging types from the Stubs namespace: a Stream started from pinned memory or from a
 * file, an Encoder whose frames gather pixel rows from WritePixels and WriteSource, and a
 * FrameDecode that returns its bitmap's pixels and its colour contexts. Some calls go through COM
 * pointers made by Com.Wrap, and others through the Interface extension methods that return an
 * HRESULT. FrameEncoderCollectsRowsAndSourceRectangles mixes the two, unwrapping the frame only to
 * set its size.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Stubs;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Xunit;

namespace Program.Tests
{
    // Streams, the encoder and its frames, and a decoded frame, on stand-ins.
    public unsafe class CodecTests
    {
        private static readonly Guid Bgr = BitmapSource.Format24bppBGR;

        [Fact]
        public void StreamKeepsItsMemoryOrOpensItsFile()
        {
            IWICStream.Interface memory = new Stubs.Stream(), file = new Stubs.Stream();
            // Allocated pinned, so the block's address cannot move while the stream holds it.
            byte[] block = GC.AllocateArray<byte>(5, pinned: true);
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[7]);

            Assert.Equal(0, memory.InitializeFromMemory(block).Value);
            // Flag 1 (STATFLAG_NONAME) asks Stat to leave out the name, so nothing needs freeing
            // after this call. A type of 2 (STGTY_STREAM) is expected for both streams.
            Assert.Equal(0, memory.Stat(out var stat, 1).Value);
            Assert.Equal((2u, 5ul), (stat.type, stat.cbSize));
            Assert.Equal(0, file.InitializeFromFilename(path, (uint)GENERIC_ACCESS_RIGHTS.GENERIC_READ).Value);
            // Flag 0 asks for the name, which is allocated with CoTaskMem and belongs to the
            // caller, hence the FreeCoTaskMem below.
            Assert.Equal(0, file.Stat(out stat, 0).Value);
            Assert.Equal((2u, 7ul, path), (stat.type, stat.cbSize, stat.pwcsName.ToString()));
            Marshal.FreeCoTaskMem((nint)stat.pwcsName.Value);
            ((IDisposable)file).Dispose();
            File.Delete(path);
        }

        [Fact]
        public void MissingFileAnswersFileNotFound()
        {
            IWICStream.Interface stream = new Stubs.Stream();
            // A fresh Guid name in the temp folder does not exist. The expected value is the
            // file-not-found HRESULT the test name refers to.
            Assert.Equal(unchecked((int)0x80070002), stream.InitializeFromFilename(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), (uint)GENERIC_ACCESS_RIGHTS.GENERIC_READ).Value);
        }

        [Fact]
        public void FrameEncoderCollectsRowsAndSourceRectangles()
        {
            IWICBitmapEncoder.Interface encoder = new Encoder(FactoryTests.Png, FactoryTests.Vendor);
            IWICBitmapFrameEncode* frame;
            encoder.CreateNewFrame(&frame, null);
            // SetSize is not called through the COM pointer here, so the frame is unwrapped to its
            // FrameEncode object to make it 2 by 2.
            Com.Unwrap<IWICBitmapFrameEncode, FrameEncode>(frame).SetSize(2, 2);
            // 2 wide and 3 high in 24bpp BGR, so each row is 6 bytes; only row 1 holds non-zero
            // bytes, 10 to 15.
            var source = new Bitmap(2, 3, Bgr, [0, 0, 0, 0, 0, 0, 10, 11, 12, 13, 14, 15, 0, 0, 0, 0, 0, 0]);

            Guid format = BitmapSource.Format24bppBGR, other = Guid.NewGuid();
            // SetPixelFormat writes its choice back through the ref: the unknown format comes back
            // as 32bpp BGRA, while 24bpp BGR is kept.
            frame->SetPixelFormat(ref other);
            frame->SetPixelFormat(ref format);
            // Writes one row with a stride of 8. Only the first 6 bytes, one row of two BGR
            // pixels, go into the frame; the two 99s are padding and must be dropped.
            frame->WritePixels(1, 8, [1, 2, 3, 4, 5, 6, 99, 99]);
            // The rectangle picks row 1 of the source, so bytes 10 to 15 follow the row written
            // above, giving 12 bytes for the 2 by 2 frame.
            frame->WriteSource((IWICBitmapSource*)Com.Wrap<IWICBitmap>(source), new WICRect { Y = 1, Width = 2, Height = 1 });

            encoder.GetContainerFormat(out Guid container);
            Assert.Equal(FactoryTests.Png, container);
            Assert.Equal((Bgr, BitmapSource.Format32bppBGRA), (format, other));
            // Assert.Single also checks that exactly one frame was made.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 10, 11, 12, 13, 14, 15 }, Assert.Single(((Encoder)encoder).Frames).Pixels);
        }

        [Fact]
        public void FrameEncoderExtensionsAnswerWhatTheFrameDid()
        {
            var stand = new FrameEncode();
            IWICBitmapFrameEncode.Interface frame = stand;
            var source = new Bitmap(1, 2, Bgr, [1, 2, 3, 4, 5, 6]);
            Guid format = Bgr;

            Assert.Equal(0, frame.SetPixelFormat(ref format).Value);
            // A 1 by 2 rectangle over the 1 by 2 source copies all 6 of its bytes.
            Assert.Equal(0, frame.WriteSource((IWICBitmapSource*)Com.Wrap<IWICBitmap>(source), new WICRect { Width = 1, Height = 2 }).Value);
            Assert.Equal(0, frame.WritePixels(1, 3, [7, 8, 9]).Value);
            // One line at stride 3 needs 3 bytes, so 2 bytes are refused. stand.Pixels below shows
            // the frame kept only the 9 bytes written before.
            Assert.Equal(BitmapSource.E_INVALIDARG, frame.WritePixels(1, 3, [7, 8]).Value);

            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, stand.Pixels);
        }

        [Fact]
        public void DecodedFrameGivesPixelsAndColourContexts()
        {
            byte[] first = [1, 2, 3], second = [4, 5];
            IWICBitmapFrameDecode.Interface frame = new FrameDecode(new Bitmap(2, 1, Bgr, [1, 2, 3, 4, 5, 6]), first, second);
            var contexts = new[] { new ColorContext(), new ColorContext() };
            // COM pointers to the two contexts, which GetColorContexts fills in place; their
            // profiles are then read back through the managed objects.
            IWICColorContext** pointers = stackalloc IWICColorContext*[] { Com.Unknown<IWICColorContext>(contexts[0]), Com.Unknown<IWICColorContext>(contexts[1]) };
            var pixels = new byte[3];

            Assert.Equal(0, frame.GetSize(out uint width, out uint height).Value);
            Assert.Equal(0, frame.GetPixelFormat(out Guid format).Value);
            // X = 1 selects the second pixel of the 2 by 1 frame, bytes 4, 5 and 6; a stride of 3
            // is one pixel.
            Assert.Equal(0, frame.CopyPixels(new WICRect { X = 1, Width = 1, Height = 1 }, 3, pixels).Value);
            // A count of 0 with a null array only asks how many contexts there are.
            Assert.Equal(0, frame.GetColorContexts(0, null, out uint count).Value);
            Assert.Equal(0, frame.GetColorContexts(2, pointers, out uint actual).Value);

            Assert.Equal((2u, 1u, Bgr), (width, height, format));
            Assert.Equal(new byte[] { 4, 5, 6 }, pixels);
            Assert.Equal((2u, 2u), (count, actual));
            var profile = new byte[3];
            // The second context received the second profile, [4, 5]. size is 2, so only that part
            // of the 3-byte array is compared.
            contexts[1].GetProfileBytes(profile, out uint size);
            Assert.Equal(second, profile[..(int)size]);
        }
    }
}
