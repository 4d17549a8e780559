using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// A media source (IMFMediaSource). Only used through pointers here, so no Interface or vtable is declared.
    /// </summary>
    [Guid("279A808D-AEC7-40C8-9C6B-A6B492C78A66")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFMediaSource
    {
        private void** lpVtbl;
    }
}
