using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.Foundation
{
    [Flags]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum GENERIC_ACCESS_RIGHTS : uint
    {
        GENERIC_READ = 0x80000000,
        GENERIC_WRITE = 0x40000000,
        GENERIC_EXECUTE = 0x20000000,
        GENERIC_ALL = 0x10000000,
    }
}
