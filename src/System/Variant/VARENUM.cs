using System.CodeDom.Compiler;

namespace Windows.Win32.System.Variant
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum VARENUM : ushort
    {
        VT_EMPTY = 0,
        VT_UI2 = 18,
        VT_UI4 = 19,
        VT_UI8 = 21,
        VT_BLOB = 65,
    }
}
