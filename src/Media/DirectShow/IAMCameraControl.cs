using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.DirectShow
{
    /// <summary>
    /// Camera controls of a capture device (IAMCameraControl): pan, tilt, roll, zoom, exposure, iris, focus.
    /// </summary>
    [Guid("C6E13370-30AC-11D0-A18C-00A0C9118956")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IAMCameraControl
    {
        private void** lpVtbl;

        /// <summary>
        /// Slots 3-5 in vtable order. Property is a CameraControlProperty value passed as int.
        /// </summary>
        [ComImport, Guid("C6E13370-30AC-11D0-A18C-00A0C9118956")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT GetRange(int Property, int* pMin, int* pMax, int* pSteppingDelta, int* pDefault, int* pCapsFlags);

            [PreserveSig]
            HRESULT Set(int Property, int lValue, int Flags);

            [PreserveSig]
            HRESULT Get(int Property, int* lValue, int* Flags);
        }
    }
}
