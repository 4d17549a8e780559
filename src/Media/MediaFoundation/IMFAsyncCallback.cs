using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// The callback of an asynchronous Media Foundation operation (IMFAsyncCallback).
    /// </summary>
    [Guid("A27003CF-2354-4F2A-8D6A-AB7CFF15437E")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFAsyncCallback
    {
        private void** lpVtbl;

        /// <summary>
        /// Slots 3-4 in vtable order.
        /// </summary>
        [ComImport, Guid("A27003CF-2354-4F2A-8D6A-AB7CFF15437E")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT GetParameters(uint* pdwFlags, uint* pdwQueue);

            [PreserveSig]
            HRESULT Invoke(IMFAsyncResult* pAsyncResult);
        }
    }
}
