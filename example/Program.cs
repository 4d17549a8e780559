// One short flow a caller of the library writes: a camera frame read out of a Media Foundation 2D
// buffer, copied into a WIC bitmap, and read back. Here the buffer and the imaging factory are the
// stand-ins from stubs/, served as COM objects the way Windows hands them out.
using System;
using Stubs;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.Media.MediaFoundation;

unsafe
{
    // A 3x2 frame, 32 bits a pixel (BGRA), its rows padded to a pitch of 16 bytes.
    byte[] frame = new byte[3 * 2 * 4];
    for (int i = 0; i < frame.Length; i++)
        frame[i] = (byte)(i * 10);
    IMF2DBuffer2* buffer = Com.Wrap<IMF2DBuffer2>(new FrameBuffer(3, 2, 4, 16, frame));
    IWICImagingFactory* factory = Com.Wrap<IWICImagingFactory>(new ImagingFactory());

    // Lock the frame for reading and hand its rows, at their pitch, to the imaging factory.
    buffer->Lock2DSize(MF2DBuffer_LockFlags.MF2DBuffer_LockFlags_Read, out byte* scanline0, out int pitch, out _, out uint length);
    IWICBitmap* bitmap;
    factory->CreateBitmapFromMemory(3, 2, BitmapSource.Format32bppBGRA, (uint)pitch, new ReadOnlySpan<byte>(scanline0, (int)length), &bitmap);

    // Read it back: its size, then its pixels through a lock on the whole bitmap.
    bitmap->GetSize(out uint width, out uint height);
    IWICBitmapLock* bitmapLock;
    bitmap->Lock(new WICRect { X = 0, Y = 0, Width = (int)width, Height = (int)height }, 1, &bitmapLock);
    bitmapLock->GetStride(out uint stride);
    byte* data;
    bitmapLock->GetDataPointer(out _, &data);

    Console.WriteLine($"frame buffer: pitch {pitch}, {length} bytes");
    Console.WriteLine($"bitmap: {width}x{height}, stride {stride}");
    bool same = true;
    for (int y = 0; y < height; y++)
    {
        var row = new ReadOnlySpan<byte>(data + y * stride, (int)width * 4);
        same &= row.SequenceEqual(frame.AsSpan(y * (int)width * 4, (int)width * 4));
        Console.WriteLine($"row {y}: {Convert.ToHexString(row)}");
    }
    Console.WriteLine(same ? "the bitmap holds the frame's pixels" : "the bitmap's pixels differ from the frame's");
    return same ? 0 : 1;
}
