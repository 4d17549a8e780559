// Stand-in for the Windows Imaging Component's stream (IWICStream) over a memory block or a file.
// WIC is part of Windows and is not here; the stream keeps the memory it is given (reading and
// writing the caller's bytes, not a copy) or opens the file named, and describes itself from them.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;

namespace Stubs
{
    internal sealed unsafe class Stream : IWICStream.Interface, IDisposable
    {
        internal const int WINCODEC_ERR_NOTINITIALIZED = unchecked((int)0x88982F0C);
        private const uint STGTY_STREAM = 2;
        private const uint STATFLAG_NONAME = 1;

        private System.IO.Stream? inner;
        private string? name;

        public void Dispose() => inner?.Dispose();

        public HRESULT Read(void* pv, uint cb, uint* pcbRead) => throw new NotImplementedException();

        public HRESULT Write(void* pv, uint cb, uint* pcbWritten) => throw new NotImplementedException();

        public HRESULT Seek(long dlibMove, uint dwOrigin, ulong* plibNewPosition) => throw new NotImplementedException();

        public HRESULT SetSize(ulong libNewSize) => throw new NotImplementedException();

        public HRESULT CopyTo(IStream* pstm, ulong cb, ulong* pcbRead, ulong* pcbWritten) => throw new NotImplementedException();

        public HRESULT Commit(uint grfCommitFlags) => throw new NotImplementedException();

        public HRESULT Revert() => throw new NotImplementedException();

        public HRESULT LockRegion(ulong libOffset, ulong cb, uint dwLockType) => throw new NotImplementedException();

        public HRESULT UnlockRegion(ulong libOffset, ulong cb, uint dwLockType) => throw new NotImplementedException();

        /// <summary>The size and type; the file's name too (the caller frees it) unless STATFLAG_NONAME asks not.</summary>
        public HRESULT Stat(STATSTG* pstatstg, uint grfStatFlag)
        {
            if (inner is null)
                return WINCODEC_ERR_NOTINITIALIZED;
            *pstatstg = new STATSTG
            {
                type = STGTY_STREAM,
                cbSize = (ulong)inner.Length,
                pwcsName = (grfStatFlag & STATFLAG_NONAME) == 0 && name is not null ? (char*)Marshal.StringToCoTaskMemUni(name) : null,
            };
            return HRESULT.S_OK;
        }

        public HRESULT Clone(IStream** ppstm) => throw new NotImplementedException();

        public HRESULT InitializeFromIStream(IStream* pIStream) => throw new NotImplementedException();

        /// <summary>Opens the file to read, or creates it to write; a failure answers the file system's code (e.g. 0x80070002, not found).</summary>
        public HRESULT InitializeFromFilename(PCWSTR wzFileName, uint dwDesiredAccess)
        {
            name = wzFileName.ToString()!;
            try
            {
                inner = (dwDesiredAccess & (uint)GENERIC_ACCESS_RIGHTS.GENERIC_WRITE) != 0
                    ? new FileStream(name, FileMode.Create, FileAccess.ReadWrite)
                    : new FileStream(name, FileMode.Open, FileAccess.Read);
                return HRESULT.S_OK;
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                return e.HResult;
            }
        }

        public HRESULT InitializeFromMemory(byte* pbBuffer, uint cbBufferSize)
        {
            inner = new UnmanagedMemoryStream(pbBuffer, cbBufferSize, cbBufferSize, FileAccess.ReadWrite);
            return HRESULT.S_OK;
        }

        public HRESULT InitializeFromIStreamRegion(IStream* pIStream, ulong ulOffset, ulong ulMaxSize) => throw new NotImplementedException();
    }
}
