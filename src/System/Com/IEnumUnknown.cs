using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Com
{
    [Guid("00000100-0000-0000-C000-000000000046")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IEnumUnknown
    {
        private void** lpVtbl;
    }
}
