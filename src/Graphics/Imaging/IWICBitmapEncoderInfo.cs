using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>Information about an encoder, and a way to create it.</summary>
[Guid("94C9B4EE-A09F-4F92-8A1E-4A9BCE7E76FB")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICBitmapEncoderInfo
{
    private void** lpVtbl;

    /// <summary>
    /// Base IWICBitmapCodecInfo, itself on IWICComponentInfo: slots 3-10 and 11-22 are redeclared with new, then CreateInstance (23).
    /// Every method of the native interface is declared here in vtable order, because a ComImport
    /// interface dispatches by slot: a missing method would shift every later one.
    /// </summary>
    [ComImport]
    [Guid("94C9B4EE-A09F-4F92-8A1E-4A9BCE7E76FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [SupportedOSPlatform("windows5.1.2600")]
    internal interface Interface : IWICBitmapCodecInfo.Interface
    {
        [PreserveSig]
        new unsafe HRESULT GetComponentType(WICComponentType* pType);

        [PreserveSig]
        new unsafe HRESULT GetCLSID(global::System.Guid* pclsid);

        [PreserveSig]
        new unsafe HRESULT GetSigningStatus(uint* pStatus);

        [PreserveSig]
        new unsafe HRESULT GetAuthor(uint cchAuthor, PWSTR wzAuthor, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT GetVendorGUID(global::System.Guid* pguidVendor);

        [PreserveSig]
        new unsafe HRESULT GetVersion(uint cchVersion, PWSTR wzVersion, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT GetSpecVersion(uint cchSpecVersion, PWSTR wzSpecVersion, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT GetFriendlyName(uint cchFriendlyName, PWSTR wzFriendlyName, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT GetContainerFormat(global::System.Guid* pguidContainerFormat);

        [PreserveSig]
        new unsafe HRESULT GetPixelFormats(uint cFormats, global::System.Guid* pguidPixelFormats, uint* pcActual);

        [PreserveSig]
        new unsafe HRESULT GetColorManagementVersion(uint cchColorManagementVersion, PWSTR wzColorManagementVersion, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT GetDeviceManufacturer(uint cchDeviceManufacturer, PWSTR wzDeviceManufacturer, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT GetDeviceModels(uint cchDeviceModels, PWSTR wzDeviceModels, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT GetMimeTypes(uint cchMimeTypes, PWSTR wzMimeTypes, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT GetFileExtensions(uint cchFileExtensions, PWSTR wzFileExtensions, uint* pcchActual);

        [PreserveSig]
        new unsafe HRESULT DoesSupportAnimation(BOOL* pfSupportAnimation);

        [PreserveSig]
        new unsafe HRESULT DoesSupportChromakey(BOOL* pfSupportChromakey);

        [PreserveSig]
        new unsafe HRESULT DoesSupportLossless(BOOL* pfSupportLossless);

        [PreserveSig]
        new unsafe HRESULT DoesSupportMultiframe(BOOL* pfSupportMultiframe);

        [PreserveSig]
        new unsafe HRESULT MatchesMimeType(PCWSTR wzMimeType, BOOL* pfMatches);

        [PreserveSig]
        unsafe HRESULT CreateInstance(IWICBitmapEncoder** ppIBitmapEncoder);
    }
}
