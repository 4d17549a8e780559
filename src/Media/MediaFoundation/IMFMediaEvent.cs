using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// A media event (IMFMediaEvent). Only used through pointers here, so no Interface or vtable is declared.
    /// </summary>
    [Guid("DF598932-F10C-4E39-BBA2-C308F101DAA3")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFMediaEvent
    {
        private void** lpVtbl;
    }
}
