using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// A media buffer laid out as a 2D image (IMF2DBuffer).
    /// </summary>
    [Guid("7DC9D5F9-9ED9-44EC-9BBF-0600BB589FBB")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMF2DBuffer
    {
        private void** lpVtbl;

        /// <summary>
        /// Slots 3-9 in vtable order. IMF2DBuffer2.Interface redeclares these with new, so the signatures there and here must stay identical.
        /// </summary>
        [ComImport, Guid("7DC9D5F9-9ED9-44EC-9BBF-0600BB589FBB")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT Lock2D(byte** ppbScanline0, int* plPitch);

            [PreserveSig]
            HRESULT Unlock2D();

            [PreserveSig]
            HRESULT GetScanline0AndPitch(byte** pbScanline0, int* plPitch);

            [PreserveSig]
            HRESULT IsContiguousFormat(BOOL* pfIsContiguous);

            [PreserveSig]
            HRESULT GetContiguousLength(uint* pcbLength);

            [PreserveSig]
            HRESULT ContiguousCopyTo(byte* pbDestBuffer, uint cbDestBuffer);

            [PreserveSig]
            HRESULT ContiguousCopyFrom(byte* pbSrcBuffer, uint cbSrcBuffer);
        }
    }
}
