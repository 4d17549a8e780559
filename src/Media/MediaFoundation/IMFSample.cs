using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// A media sample (IMFSample). Only used through pointers here, so no Interface or vtable is declared.
    /// </summary>
    [Guid("C40A00F2-B93A-4D80-AE8C-5A1C634F58E4")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFSample
    {
        private void** lpVtbl;
    }
}
