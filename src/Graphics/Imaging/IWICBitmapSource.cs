using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>Exposes the pixels, size, format and resolution of a bitmap (the base of every WIC bitmap type).</summary>
[Guid("00000120-A8F2-4877-BA0A-FD2B6645FB94")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICBitmapSource
{
    private void** lpVtbl;

    /// <summary>
    /// Base IUnknown: slots 0-2 are QueryInterface, AddRef and Release, so GetSize is slot 3.
    /// Every method of the native interface is declared here in vtable order, because a ComImport
    /// interface dispatches by slot: a missing method would shift every later one.
    /// </summary>
    [ComImport]
    [Guid("00000120-A8F2-4877-BA0A-FD2B6645FB94")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.1.2600")]
    internal interface Interface
    {
        [PreserveSig]
        unsafe HRESULT GetSize(uint* puiWidth, uint* puiHeight);

        [PreserveSig]
        unsafe HRESULT GetPixelFormat(global::System.Guid* pPixelFormat);

        [PreserveSig]
        unsafe HRESULT GetResolution(double* pDpiX, double* pDpiY);

        [PreserveSig]
        unsafe HRESULT CopyPalette(IWICPalette* pIPalette);

        [PreserveSig]
        unsafe HRESULT CopyPixels(WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer);
    }
}
