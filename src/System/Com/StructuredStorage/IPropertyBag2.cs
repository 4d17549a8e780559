using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Com.StructuredStorage
{
    [Guid("22F55882-280B-11D0-A8A9-00A0C90C2004")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IPropertyBag2
    {
        private void** lpVtbl;
    }
}
