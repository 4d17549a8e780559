using System.CodeDom.Compiler;
using Windows.Win32.Foundation;

namespace Windows.Win32.System.Com
{
    /// <summary>What IStream::Stat writes: the SDK's layout, 80 bytes on 64-bit.</summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct STATSTG
    {
        internal PWSTR pwcsName;

        /// <summary>A STGTY value: 2 (STGTY_STREAM) for a stream.</summary>
        internal uint type;

        internal ulong cbSize;

        internal FILETIME mtime;

        internal FILETIME ctime;

        internal FILETIME atime;

        /// <summary>The STGM flags the stream was opened with.</summary>
        internal uint grfMode;

        internal uint grfLocksSupported;

        internal global::System.Guid clsid;

        internal uint grfStateBits;

        internal uint reserved;
    }
}
