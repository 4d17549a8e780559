using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>A WIC stream over a file, a memory block or a region of another stream.</summary>
[Guid("135FF860-22B7-4DDF-B0F6-218F4F299A43")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICStream
{
    private void** lpVtbl;

    /// <summary>
    /// Base IStream (on ISequentialStream). IStream has no Interface here, so its 11 methods (slots 3-13) are declared directly, then the WIC initializers (14-17). The SEEK_ORIGIN, STGC, LOCKTYPE and STATFLAG parameters are 32-bit values declared as uint, as are dwDesiredAccess and grfStatFlag, which callers pass as uint.
    /// Every method of the native interface is declared here in vtable order, because a ComImport
    /// interface dispatches by slot: a missing method would shift every later one.
    /// </summary>
    [ComImport]
    [Guid("135FF860-22B7-4DDF-B0F6-218F4F299A43")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.1.2600")]
    internal interface Interface
    {
        [PreserveSig]
        unsafe HRESULT Read(void* pv, uint cb, uint* pcbRead);

        [PreserveSig]
        unsafe HRESULT Write(void* pv, uint cb, uint* pcbWritten);

        [PreserveSig]
        unsafe HRESULT Seek(long dlibMove, uint dwOrigin, ulong* plibNewPosition);

        [PreserveSig]
        unsafe HRESULT SetSize(ulong libNewSize);

        [PreserveSig]
        unsafe HRESULT CopyTo(IStream* pstm, ulong cb, ulong* pcbRead, ulong* pcbWritten);

        [PreserveSig]
        unsafe HRESULT Commit(uint grfCommitFlags);

        [PreserveSig]
        unsafe HRESULT Revert();

        [PreserveSig]
        unsafe HRESULT LockRegion(ulong libOffset, ulong cb, uint dwLockType);

        [PreserveSig]
        unsafe HRESULT UnlockRegion(ulong libOffset, ulong cb, uint dwLockType);

        [PreserveSig]
        unsafe HRESULT Stat(STATSTG* pstatstg, uint grfStatFlag);

        [PreserveSig]
        unsafe HRESULT Clone(IStream** ppstm);

        [PreserveSig]
        unsafe HRESULT InitializeFromIStream(IStream* pIStream);

        [PreserveSig]
        unsafe HRESULT InitializeFromFilename(PCWSTR wzFileName, uint dwDesiredAccess);

        [PreserveSig]
        unsafe HRESULT InitializeFromMemory(byte* pbBuffer, uint cbBufferSize);

        [PreserveSig]
        unsafe HRESULT InitializeFromIStreamRegion(IStream* pIStream, ulong ulOffset, ulong ulMaxSize);
    }
}
