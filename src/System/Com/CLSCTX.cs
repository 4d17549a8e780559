using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.System.Com
{
    [Flags]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum CLSCTX : uint
    {
        CLSCTX_INPROC_SERVER = 0x00000001,
        CLSCTX_INPROC_HANDLER = 0x00000002,
        CLSCTX_LOCAL_SERVER = 0x00000004,
        CLSCTX_REMOTE_SERVER = 0x00000010,
        CLSCTX_ALL = 0x00000017,
        CLSCTX_SERVER = 0x00000015,
    }
}
