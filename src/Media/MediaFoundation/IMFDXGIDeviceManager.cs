using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// The DXGI device manager (IMFDXGIDeviceManager). Only used through pointers here, so no Interface or vtable is declared.
    /// </summary>
    [Guid("EB533D5D-2DB6-40F8-97A9-494692014F07")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFDXGIDeviceManager
    {
        private void** lpVtbl;
    }
}
