using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>Converts a bitmap source from one pixel format to another.</summary>
[Guid("00000301-A8F2-4877-BA0A-FD2B6645FB94")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICFormatConverter
{
    private void** lpVtbl;

    /// <summary>
    /// Base IWICBitmapSource (slots 3-7, redeclared with new), then Initialize (8) and CanConvert (9).
    /// Every method of the native interface is declared here in vtable order, because a ComImport
    /// interface dispatches by slot: a missing method would shift every later one.
    /// </summary>
    [ComImport]
    [Guid("00000301-A8F2-4877-BA0A-FD2B6645FB94")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.1.2600")]
    internal interface Interface : IWICBitmapSource.Interface
    {
        [PreserveSig]
        new unsafe HRESULT GetSize(uint* puiWidth, uint* puiHeight);

        [PreserveSig]
        new unsafe HRESULT GetPixelFormat(global::System.Guid* pPixelFormat);

        [PreserveSig]
        new unsafe HRESULT GetResolution(double* pDpiX, double* pDpiY);

        [PreserveSig]
        new unsafe HRESULT CopyPalette(IWICPalette* pIPalette);

        [PreserveSig]
        new unsafe HRESULT CopyPixels(WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer);

        [PreserveSig]
        unsafe HRESULT Initialize(IWICBitmapSource* pISource, global::System.Guid* dstFormat, WICBitmapDitherType dither, IWICPalette* pIPalette, double alphaThresholdPercent, WICBitmapPaletteType paletteTranslate);

        [PreserveSig]
        unsafe HRESULT CanConvert(global::System.Guid* srcPixelFormat, global::System.Guid* dstPixelFormat, BOOL* pfCanConvert);
    }
}
