using System.CodeDom.Compiler;

namespace Windows.Win32.System.Com
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct BLOB
    {
        internal uint cbSize;

        internal byte* pBlobData;
    }
}
