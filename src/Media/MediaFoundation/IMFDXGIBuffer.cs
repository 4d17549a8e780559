using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// A media buffer backed by a DXGI surface (IMFDXGIBuffer).
    /// </summary>
    [Guid("E7174CFA-1C9E-48B1-8866-626226BFC258")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFDXGIBuffer
    {
        private void** lpVtbl;

        /// <summary>
        /// Slots 3-6 in vtable order.
        /// </summary>
        [ComImport, Guid("E7174CFA-1C9E-48B1-8866-626226BFC258")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT GetResource(Guid* riid, void** ppvObject);

            [PreserveSig]
            HRESULT GetSubresourceIndex(uint* puSubresource);

            [PreserveSig]
            HRESULT GetUnknown(Guid* guid, Guid* riid, void** ppvObject);

            [PreserveSig]
            HRESULT SetUnknown(Guid* guid, [Optional] IUnknown* pUnkData);
        }
    }
}
