using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// The result of an asynchronous operation (IMFAsyncResult), passed to IMFAsyncCallback.Invoke. Only used through pointers here, so no Interface or vtable is declared.
    /// </summary>
    [Guid("AC6B7889-0740-4D51-8619-905994A55CC6")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFAsyncResult
    {
        private void** lpVtbl;
    }
}
