using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>A color context: an ICC profile or an EXIF color space.</summary>
[Guid("3C613A02-34B2-44EA-9A7C-45AEA9C6FD6D")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICColorContext
{
    private void** lpVtbl;

    /// <summary>
    /// Base IUnknown: InitializeFromFilename is slot 3.
    /// Every method of the native interface is declared here in vtable order, because a ComImport
    /// interface dispatches by slot: a missing method would shift every later one.
    /// </summary>
    [ComImport]
    [Guid("3C613A02-34B2-44EA-9A7C-45AEA9C6FD6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.1.2600")]
    internal interface Interface
    {
        [PreserveSig]
        unsafe HRESULT InitializeFromFilename(PCWSTR wzFilename);

        [PreserveSig]
        unsafe HRESULT InitializeFromMemory(byte* pbBuffer, uint cbBufferSize);

        [PreserveSig]
        unsafe HRESULT InitializeFromExifColorSpace(uint value);

        [PreserveSig]
        unsafe HRESULT GetType(WICColorContextType* pType);

        [PreserveSig]
        unsafe HRESULT GetProfileBytes(uint cbBuffer, byte* pbBuffer, uint* pcbActual);

        [PreserveSig]
        unsafe HRESULT GetExifColorSpace(uint* pValue);
    }
}
