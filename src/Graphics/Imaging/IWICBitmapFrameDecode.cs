using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>One decoded frame of an image.</summary>
[Guid("3B16811B-6A43-4EC9-A813-3D930C13B940")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICBitmapFrameDecode
{
    private void** lpVtbl;

    /// <summary>
    /// Base IWICBitmapSource (slots 3-7, redeclared with new), then GetMetadataQueryReader (8), GetColorContexts (9) and GetThumbnail (10).
    /// Every method of the native interface is declared here in vtable order, because a ComImport
    /// interface dispatches by slot: a missing method would shift every later one.
    /// </summary>
    [ComImport]
    [Guid("3B16811B-6A43-4EC9-A813-3D930C13B940")]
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
        unsafe HRESULT GetMetadataQueryReader(IWICMetadataQueryReader** ppIMetadataQueryReader);

        [PreserveSig]
        unsafe HRESULT GetColorContexts(uint cCount, IWICColorContext** ppIColorContexts, uint* pcActualCount);

        [PreserveSig]
        unsafe HRESULT GetThumbnail(IWICBitmapSource** ppIThumbnail);
    }
}
