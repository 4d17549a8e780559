using System.CodeDom.Compiler;

namespace Windows.Win32.Foundation
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct FILETIME
    {
        internal uint dwLowDateTime;

        internal uint dwHighDateTime;
    }
}
