using System;
using System.Linq;
using System.Runtime.InteropServices;
using Stubs;
using Windows.Win32;
using Windows.Win32.Graphics.Imaging;
using Xunit;

namespace Program.Tests
{
    // A bitmap's size, format, resolution and pixels, read by copy and through a lock.
    public unsafe class BitmapTests
    {
        private const uint LockRead = 1, LockWrite = 2;

        [Fact]
        public void BitmapGivesItsPixelsAndLocksARectangleForWriting()
        {
            // 3x2 pixels, 32bpp BGRA, rows 16 bytes apart in memory.
            var memory = Enumerable.Range(0, 28).Select(i => (byte)i).ToArray();
            // 28 bytes cover both rows: row 1 starts at byte 16 and needs only 3 × 4 = 12 bytes,
            // so 16 + 12 = 28.
            var stand = Bitmap.FromMemory(3, 2, BitmapSource.Format32bppBGRA, 16, memory);
            stand.SetResolution(72, 144);
            IWICBitmap* bitmap = Com.Wrap<IWICBitmap>(stand);
            var lower = new WICRect { X = 1, Y = 1, Width = 2, Height = 1 };

            bitmap->GetSize(out uint width, out uint height);
            bitmap->GetPixelFormat(out Guid format);
            bitmap->GetResolution(out double dpiX, out double dpiY);
            var pixels = new byte[8];
            bitmap->CopyPixels(lower, 8, pixels);
            Assert.Equal((3u, 2u, BitmapSource.Format32bppBGRA, 72.0, 144.0), (width, height, format, dpiX, dpiY));
            // The lower rectangle starts at row 1, column 1: 16 + 1 × 4 = byte 20. Its two pixels
            // take 8 bytes, so bytes 20 through 27 are expected.
            Assert.Equal(Enumerable.Range(20, 8).Select(i => (byte)i), pixels);

            IWICBitmapLock* locked;
            bitmap->Lock(new WICRect { X = 1, Y = 0, Width = 2, Height = 2 }, LockWrite, &locked);
            locked->GetSize(out width, out height);
            locked->GetStride(out uint stride);
            locked->GetPixelFormat(out format);
            byte* data;
            locked->GetDataPointer(out uint size, &data);
            // The lock reports stride 12 (3 × 4), not the 16 of the source memory. Its size is 12
            // + 2 × 4 = 20: one row step plus the last row's two pixels.
            Assert.Equal((2u, 2u, 12u, 20u, BitmapSource.Format32bppBGRA), (width, height, stride, size, format));

            data[stride] = 0xAA; // the first byte of pixel (1, 1)
            // The first pixel of lower is the one written through the lock, so copying it back
            // shows the write reached the bitmap.
            bitmap->CopyPixels(lower, 8, pixels);
            Assert.Equal(0xAA, pixels[0]);
        }

        [Fact]
        public void ExtensionsReadTheBitmapAndItsLock()
        {
            var stand = new Bitmap(2, 2, BitmapSource.Format8bppGray, [1, 2, 3, 4]);
            IWICBitmapSource.Interface source = stand;
            IWICBitmap.Interface bitmap = stand;

            source.GetSize(out uint width, out uint height);
            source.GetPixelFormat(out Guid format);
            source.GetResolution(out double dpiX, out _);
            var pixels = new byte[4];
            source.CopyPixels(new WICRect { Width = 2, Height = 2 }, 2, pixels);
            bitmap.GetSize(out uint bitmapWidth, out _);
            // No resolution was set, so the default 96 dpi is expected.
            Assert.Equal((2u, 2u, BitmapSource.Format8bppGray, 96.0, 2u), (width, height, format, dpiX, bitmapWidth));
            Assert.Equal([1, 2, 3, 4], pixels);

            IWICBitmapLock* pointer;
            Assert.Equal(0, bitmap.Lock(new WICRect { X = 1, Y = 1, Width = 1, Height = 1 }, LockRead, &pointer).Value);
            var locked = Com.Unwrap<IWICBitmapLock, IWICBitmapLock.Interface>(pointer);
            locked.GetSize(out width, out height);
            locked.GetStride(out uint stride);
            locked.GetPixelFormat(out format);
            byte* data;
            locked.GetDataPointer(out uint size, &data);
            // Pixel (1, 1) of the 2 by 2 gray image is byte 1 × 2 + 1 = 3, which holds 4. The 1 by
            // 1 lock keeps the bitmap's stride of 2 but covers one byte.
            Assert.Equal((1u, 1u, 2u, 1u, BitmapSource.Format8bppGray, (byte)4), (width, height, stride, size, format, *data));
        }

        [Fact]
        public void RectangleOutsideAndSmallBufferAreRefused()
        {
            var stand = new Bitmap(2, 2, BitmapSource.Format8bppGray);
            IWICBitmap.Interface bitmap = stand;
            var outside = new WICRect { X = 1, Y = 0, Width = 2, Height = 1 };
            var whole = new WICRect { Width = 2, Height = 2 };
            IWICBitmapLock* locked;

            Assert.Equal(BitmapSource.E_INVALIDARG, bitmap.CopyPixels(outside, 2, new byte[4]).Value);
            Assert.Equal(BitmapSource.E_INVALIDARG, bitmap.Lock(outside, LockRead, &locked).Value);
            // Two rows at stride 2 need 4 bytes, so 3 is one short.
            Assert.Equal(BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER, bitmap.CopyPixels(whole, 2, new byte[3]).Value);

            // The struct overloads throw what the bitmap answers.
            IWICBitmap* pointer = Com.Wrap<IWICBitmap>(stand);
            // E_INVALIDARG comes out as ArgumentException and the buffer error as COMException,
            // the types .NET maps these HRESULTs to. HResult keeps each code.
            Assert.Equal(BitmapSource.E_INVALIDARG, Assert.Throws<ArgumentException>(() => pointer->CopyPixels(outside, 2, new byte[4])).HResult);
            Assert.Equal(BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER, Assert.Throws<COMException>(() => pointer->CopyPixels(whole, 2, new byte[3])).HResult);
        }
    }
}
