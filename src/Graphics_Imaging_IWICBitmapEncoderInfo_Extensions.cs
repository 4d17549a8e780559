using System;
using System.CodeDom.Compiler;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static unsafe class Graphics_Imaging_IWICBitmapEncoderInfo_Extensions
    {
        internal static HRESULT GetComponentType(this IWICBitmapEncoderInfo.Interface @this, out WICComponentType pType)
        {
            fixed (WICComponentType* pTypeLocal = &pType)
            {
                return @this.GetComponentType(pTypeLocal);
            }
        }

        internal static HRESULT GetCLSID(this IWICBitmapEncoderInfo.Interface @this, out global::System.Guid pclsid)
        {
            fixed (global::System.Guid* pclsidLocal = &pclsid)
            {
                return @this.GetCLSID(pclsidLocal);
            }
        }

        internal static HRESULT GetSigningStatus(this IWICBitmapEncoderInfo.Interface @this, out uint pStatus)
        {
            fixed (uint* pStatusLocal = &pStatus)
            {
                return @this.GetSigningStatus(pStatusLocal);
            }
        }

        internal static HRESULT GetAuthor(this IWICBitmapEncoderInfo.Interface @this, uint cchAuthor, ref Span<char> wzAuthor, out uint pcchActual)
        {
            if (wzAuthor != null && wzAuthor.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzAuthor));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzAuthorLocal = &wzAuthor.GetPinnableReference())
            {
                PWSTR wstrwzAuthor = wzAuthorLocal;

                HRESULT __result = @this.GetAuthor(cchAuthor, wstrwzAuthor, pcchActualLocal);
                wzAuthor = wzAuthor[..wstrwzAuthor.Length];
                return __result;
            }
        }

        internal static HRESULT GetVendorGUID(this IWICBitmapEncoderInfo.Interface @this, out global::System.Guid pguidVendor)
        {
            fixed (global::System.Guid* pguidVendorLocal = &pguidVendor)
            {
                return @this.GetVendorGUID(pguidVendorLocal);
            }
        }

        internal static HRESULT GetVersion(this IWICBitmapEncoderInfo.Interface @this, uint cchVersion, ref Span<char> wzVersion, out uint pcchActual)
        {
            if (wzVersion != null && wzVersion.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzVersion));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzVersionLocal = &wzVersion.GetPinnableReference())
            {
                PWSTR wstrwzVersion = wzVersionLocal;

                HRESULT __result = @this.GetVersion(cchVersion, wstrwzVersion, pcchActualLocal);
                wzVersion = wzVersion[..wstrwzVersion.Length];
                return __result;
            }
        }

        internal static HRESULT GetSpecVersion(this IWICBitmapEncoderInfo.Interface @this, uint cchSpecVersion, ref Span<char> wzSpecVersion, out uint pcchActual)
        {
            if (wzSpecVersion != null && wzSpecVersion.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzSpecVersion));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzSpecVersionLocal = &wzSpecVersion.GetPinnableReference())
            {
                PWSTR wstrwzSpecVersion = wzSpecVersionLocal;

                HRESULT __result = @this.GetSpecVersion(cchSpecVersion, wstrwzSpecVersion, pcchActualLocal);
                wzSpecVersion = wzSpecVersion[..wstrwzSpecVersion.Length];
                return __result;
            }
        }

        internal static HRESULT GetFriendlyName(this IWICBitmapEncoderInfo.Interface @this, uint cchFriendlyName, ref Span<char> wzFriendlyName, out uint pcchActual)
        {
            if (wzFriendlyName != null && wzFriendlyName.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzFriendlyName));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzFriendlyNameLocal = &wzFriendlyName.GetPinnableReference())
            {
                PWSTR wstrwzFriendlyName = wzFriendlyNameLocal;

                HRESULT __result = @this.GetFriendlyName(cchFriendlyName, wstrwzFriendlyName, pcchActualLocal);
                wzFriendlyName = wzFriendlyName[..wstrwzFriendlyName.Length];
                return __result;
            }
        }

        internal static HRESULT GetContainerFormat(this IWICBitmapEncoderInfo.Interface @this, out global::System.Guid pguidContainerFormat)
        {
            fixed (global::System.Guid* pguidContainerFormatLocal = &pguidContainerFormat)
            {
                return @this.GetContainerFormat(pguidContainerFormatLocal);
            }
        }

        internal static HRESULT GetPixelFormats(this IWICBitmapEncoderInfo.Interface @this, Span<global::System.Guid> pguidPixelFormats, out uint pcActual)
        {
            fixed (uint* pcActualLocal = &pcActual)
            fixed (global::System.Guid* pguidPixelFormatsLocal = &pguidPixelFormats.GetPinnableReference())
            {
                return @this.GetPixelFormats((uint)pguidPixelFormats.Length, pguidPixelFormatsLocal, pcActualLocal);
            }
        }

        internal static HRESULT GetColorManagementVersion(this IWICBitmapEncoderInfo.Interface @this, uint cchColorManagementVersion, ref Span<char> wzColorManagementVersion, out uint pcchActual)
        {
            if (wzColorManagementVersion != null && wzColorManagementVersion.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzColorManagementVersion));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzColorManagementVersionLocal = &wzColorManagementVersion.GetPinnableReference())
            {
                PWSTR wstrwzColorManagementVersion = wzColorManagementVersionLocal;

                HRESULT __result = @this.GetColorManagementVersion(cchColorManagementVersion, wstrwzColorManagementVersion, pcchActualLocal);
                wzColorManagementVersion = wzColorManagementVersion[..wstrwzColorManagementVersion.Length];
                return __result;
            }
        }

        internal static HRESULT GetDeviceManufacturer(this IWICBitmapEncoderInfo.Interface @this, uint cchDeviceManufacturer, ref Span<char> wzDeviceManufacturer, out uint pcchActual)
        {
            if (wzDeviceManufacturer != null && wzDeviceManufacturer.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzDeviceManufacturer));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzDeviceManufacturerLocal = &wzDeviceManufacturer.GetPinnableReference())
            {
                PWSTR wstrwzDeviceManufacturer = wzDeviceManufacturerLocal;

                HRESULT __result = @this.GetDeviceManufacturer(cchDeviceManufacturer, wstrwzDeviceManufacturer, pcchActualLocal);
                wzDeviceManufacturer = wzDeviceManufacturer[..wstrwzDeviceManufacturer.Length];
                return __result;
            }
        }

        internal static HRESULT GetDeviceModels(this IWICBitmapEncoderInfo.Interface @this, uint cchDeviceModels, ref Span<char> wzDeviceModels, out uint pcchActual)
        {
            if (wzDeviceModels != null && wzDeviceModels.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzDeviceModels));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzDeviceModelsLocal = &wzDeviceModels.GetPinnableReference())
            {
                PWSTR wstrwzDeviceModels = wzDeviceModelsLocal;

                HRESULT __result = @this.GetDeviceModels(cchDeviceModels, wstrwzDeviceModels, pcchActualLocal);
                wzDeviceModels = wzDeviceModels[..wstrwzDeviceModels.Length];
                return __result;
            }
        }

        internal static HRESULT GetMimeTypes(this IWICBitmapEncoderInfo.Interface @this, uint cchMimeTypes, ref Span<char> wzMimeTypes, out uint pcchActual)
        {
            if (wzMimeTypes != null && wzMimeTypes.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzMimeTypes));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzMimeTypesLocal = &wzMimeTypes.GetPinnableReference())
            {
                PWSTR wstrwzMimeTypes = wzMimeTypesLocal;

                HRESULT __result = @this.GetMimeTypes(cchMimeTypes, wstrwzMimeTypes, pcchActualLocal);
                wzMimeTypes = wzMimeTypes[..wstrwzMimeTypes.Length];
                return __result;
            }
        }

        internal static HRESULT GetFileExtensions(this IWICBitmapEncoderInfo.Interface @this, uint cchFileExtensions, ref Span<char> wzFileExtensions, out uint pcchActual)
        {
            if (wzFileExtensions != null && wzFileExtensions.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", nameof(wzFileExtensions));
            }

            fixed (uint* pcchActualLocal = &pcchActual)
            fixed (char* wzFileExtensionsLocal = &wzFileExtensions.GetPinnableReference())
            {
                PWSTR wstrwzFileExtensions = wzFileExtensionsLocal;

                HRESULT __result = @this.GetFileExtensions(cchFileExtensions, wstrwzFileExtensions, pcchActualLocal);
                wzFileExtensions = wzFileExtensions[..wstrwzFileExtensions.Length];
                return __result;
            }
        }

        internal static HRESULT DoesSupportAnimation(this IWICBitmapEncoderInfo.Interface @this, out BOOL pfSupportAnimation)
        {
            fixed (BOOL* pfSupportAnimationLocal = &pfSupportAnimation)
            {
                return @this.DoesSupportAnimation(pfSupportAnimationLocal);
            }
        }

        internal static HRESULT DoesSupportChromakey(this IWICBitmapEncoderInfo.Interface @this, out BOOL pfSupportChromakey)
        {
            fixed (BOOL* pfSupportChromakeyLocal = &pfSupportChromakey)
            {
                return @this.DoesSupportChromakey(pfSupportChromakeyLocal);
            }
        }

        internal static HRESULT DoesSupportLossless(this IWICBitmapEncoderInfo.Interface @this, out BOOL pfSupportLossless)
        {
            fixed (BOOL* pfSupportLosslessLocal = &pfSupportLossless)
            {
                return @this.DoesSupportLossless(pfSupportLosslessLocal);
            }
        }

        internal static HRESULT DoesSupportMultiframe(this IWICBitmapEncoderInfo.Interface @this, out BOOL pfSupportMultiframe)
        {
            fixed (BOOL* pfSupportMultiframeLocal = &pfSupportMultiframe)
            {
                return @this.DoesSupportMultiframe(pfSupportMultiframeLocal);
            }
        }

        internal static HRESULT MatchesMimeType(this IWICBitmapEncoderInfo.Interface @this, string wzMimeType, out BOOL pfMatches)
        {
            fixed (BOOL* pfMatchesLocal = &pfMatches)
            fixed (char* wzMimeTypeLocal = wzMimeType)
            {
                return @this.MatchesMimeType(wzMimeTypeLocal, pfMatchesLocal);
            }
        }
    }
}
