// Stand-in for a Media Foundation sample buffer holding one video frame (IMFMediaBuffer, IMF2DBuffer2,
// IMFDXGIBuffer), as a source reader hands out. Media Foundation is part of Windows and is not here; the
// buffer keeps its rows at its pitch in pinned memory, hands out pointers into them, copies the frame
// in and out row by row, and keeps the texture and subresource its surface belongs to.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;

namespace Stubs
{
    internal sealed unsafe class FrameBuffer : IMFMediaBuffer.Interface, IMF2DBuffer2.Interface, IMFDXGIBuffer.Interface
    {
        internal const int MF_E_BUFFERTOOSMALL = unchecked((int)0xC00D36B1);

        /// <summary>Pinned, so that locks can hand out pointers into it.</summary>
        private readonly byte[] bytes;
        private readonly byte* start;
        private readonly int row;
        private readonly int pitch;
        private readonly int height;
        private uint currentLength;

        /// <summary>
        /// A frame of height rows of width pixels, each row pitch bytes after the one before (at least a
        /// row's width). frame, when given, holds the rows tightly packed, as ContiguousCopyFrom takes them.
        /// </summary>
        internal FrameBuffer(int width, int height, int bytesPerPixel, int pitch, ReadOnlySpan<byte> frame = default)
        {
            row = width * bytesPerPixel;
            ArgumentOutOfRangeException.ThrowIfLessThan(pitch, row);
            this.pitch = pitch;
            this.height = height;
            bytes = GC.AllocateArray<byte>(pitch * height, pinned: true);
            start = (byte*)Unsafe.AsPointer(ref MemoryMarshal.GetArrayDataReference(bytes));
            currentLength = (uint)bytes.Length;
            if (!frame.IsEmpty)
            {
                fixed (byte* packed = frame)
                    ContiguousCopyFrom(packed, (uint)frame.Length).ThrowOnFailure();
            }
        }

        /// <summary>The texture served by GetResource, and the subresource of it that holds the frame.</summary>
        internal object? Resource { get; set; }

        internal uint SubresourceIndex { get; set; }

        private uint ContiguousLength => (uint)(row * height);

        public HRESULT Lock(byte** ppbBuffer, uint* pcbMaxLength, uint* pcbCurrentLength)
        {
            *ppbBuffer = start;
            if (pcbMaxLength is not null)
                *pcbMaxLength = (uint)bytes.Length;
            if (pcbCurrentLength is not null)
                *pcbCurrentLength = currentLength;
            return HRESULT.S_OK;
        }

        public HRESULT Unlock() => HRESULT.S_OK;

        public HRESULT GetCurrentLength(uint* pcbCurrentLength)
        {
            *pcbCurrentLength = currentLength;
            return HRESULT.S_OK;
        }

        public HRESULT SetCurrentLength(uint cbCurrentLength)
        {
            if (cbCurrentLength > bytes.Length)
                return Activate.E_INVALIDARG;
            currentLength = cbCurrentLength;
            return HRESULT.S_OK;
        }

        public HRESULT GetMaxLength(uint* pcbMaxLength)
        {
            *pcbMaxLength = (uint)bytes.Length;
            return HRESULT.S_OK;
        }

        public HRESULT Lock2D(byte** ppbScanline0, int* plPitch) => GetScanline0AndPitch(ppbScanline0, plPitch);

        public HRESULT Unlock2D() => HRESULT.S_OK;

        public HRESULT GetScanline0AndPitch(byte** pbScanline0, int* plPitch)
        {
            *pbScanline0 = start;
            *plPitch = pitch;
            return HRESULT.S_OK;
        }

        public HRESULT IsContiguousFormat(BOOL* pfIsContiguous)
        {
            *pfIsContiguous = pitch == row;
            return HRESULT.S_OK;
        }

        public HRESULT GetContiguousLength(uint* pcbLength)
        {
            *pcbLength = ContiguousLength;
            return HRESULT.S_OK;
        }

        public HRESULT ContiguousCopyTo(byte* pbDestBuffer, uint cbDestBuffer)
        {
            if (cbDestBuffer < ContiguousLength)
                return MF_E_BUFFERTOOSMALL;
            for (int y = 0; y < height; y++)
                new Span<byte>(start + y * pitch, row).CopyTo(new Span<byte>(pbDestBuffer + y * row, row));
            return HRESULT.S_OK;
        }

        public HRESULT ContiguousCopyFrom(byte* pbSrcBuffer, uint cbSrcBuffer)
        {
            if (cbSrcBuffer < ContiguousLength)
                return Activate.E_INVALIDARG;
            for (int y = 0; y < height; y++)
                new Span<byte>(pbSrcBuffer + y * row, row).CopyTo(new Span<byte>(start + y * pitch, row));
            return HRESULT.S_OK;
        }

        public HRESULT Lock2DSize(MF2DBuffer_LockFlags lockFlags, byte** ppbScanline0, int* plPitch, byte** ppbBufferStart, uint* pcbBufferLength)
        {
            GetScanline0AndPitch(ppbScanline0, plPitch);
            *ppbBufferStart = start;
            *pcbBufferLength = (uint)bytes.Length;
            return HRESULT.S_OK;
        }

        public HRESULT Copy2DTo(IMF2DBuffer2* pDestBuffer) => throw new NotImplementedException();

        public HRESULT GetResource(Guid* riid, void** ppvObject) => Com.Query(Resource, riid, ppvObject);

        public HRESULT GetSubresourceIndex(uint* puSubresource)
        {
            *puSubresource = SubresourceIndex;
            return HRESULT.S_OK;
        }

        public HRESULT GetUnknown(Guid* guid, Guid* riid, void** ppvObject) => throw new NotImplementedException();

        public HRESULT SetUnknown(Guid* guid, IUnknown* pUnkData) => throw new NotImplementedException();
    }
}
