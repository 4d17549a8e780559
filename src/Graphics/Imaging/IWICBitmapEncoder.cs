using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>Writes an image container (a file or stream) made of frames.</summary>
[Guid("00000103-A8F2-4877-BA0A-FD2B6645FB94")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICBitmapEncoder
{
    private void** lpVtbl;

    /// <summary>
    /// Base IUnknown: Initialize is slot 3, GetMetadataQueryWriter slot 12.
    /// Every method of the native interface is declared here in vtable order, because a ComImport
    /// interface dispatches by slot: a missing method would shift every later one.
    /// </summary>
    [ComImport]
    [Guid("00000103-A8F2-4877-BA0A-FD2B6645FB94")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.1.2600")]
    internal interface Interface
    {
        [PreserveSig]
        unsafe HRESULT Initialize(IStream* pIStream, WICBitmapEncoderCacheOption cacheOption);

        [PreserveSig]
        unsafe HRESULT GetContainerFormat(global::System.Guid* pguidContainerFormat);

        [PreserveSig]
        unsafe HRESULT GetEncoderInfo(IWICBitmapEncoderInfo** ppIEncoderInfo);

        [PreserveSig]
        unsafe HRESULT SetColorContexts(uint cCount, IWICColorContext** ppIColorContext);

        [PreserveSig]
        unsafe HRESULT SetPalette(IWICPalette* pIPalette);

        [PreserveSig]
        unsafe HRESULT SetThumbnail(IWICBitmapSource* pIThumbnail);

        [PreserveSig]
        unsafe HRESULT SetPreview(IWICBitmapSource* pIPreview);

        [PreserveSig]
        unsafe HRESULT CreateNewFrame(IWICBitmapFrameEncode** ppIFrameEncode, IPropertyBag2** ppIEncoderOptions);

        [PreserveSig]
        unsafe HRESULT Commit();

        [PreserveSig]
        unsafe HRESULT GetMetadataQueryWriter(IWICMetadataQueryWriter** ppIMetadataQueryWriter);
    }
}
