using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.System.Variant;

namespace Windows.Win32.System.Com.StructuredStorage
{
    /// <summary>
    /// A tagged value. Native code writes the whole struct, so it keeps the SDK's size: an 8-byte
    /// header and a union as wide as two pointers (24 bytes on 64-bit, 16 on 32-bit).
    /// </summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct PROPVARIANT
    {
        internal VARENUM vt;

        internal ushort wReserved1;

        internal ushort wReserved2;

        internal ushort wReserved3;

        internal _Anonymous_e__Union Anonymous;

        [StructLayout(LayoutKind.Explicit)]
        internal unsafe partial struct _Anonymous_e__Union
        {
            [FieldOffset(0)]
            internal ushort uiVal;

            [FieldOffset(0)]
            internal uint ulVal;

            [FieldOffset(0)]
            internal ulong uhVal;

            [FieldOffset(0)]
            internal global::Windows.Win32.System.Com.BLOB blob;
        }
    }
}
