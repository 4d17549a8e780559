using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// A media type (IMFMediaType). Only used through pointers here, so no Interface or vtable is declared.
    /// </summary>
    [Guid("44AE0FA8-EA31-4109-8D2E-4CAE4997C555")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFMediaType
    {
        private void** lpVtbl;
    }
}
