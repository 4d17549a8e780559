using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe readonly partial struct BSTR
    {
        internal readonly char* Value;

        internal BSTR(char* value) => this.Value = value;
    }
}
