using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging;

[Guid("E87A44C4-B76E-4C47-8B09-298EB12A2714")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICBitmapCodecInfo : IVTable<IWICBitmapCodecInfo, IWICBitmapCodecInfo.Vtbl>, IVTable, IComIID
{
    private void** lpVtbl;

    internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (global::System.Guid* riidLocal = &riid)
        {
            return QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject)
    {
        return ((Vtbl*)lpVtbl)->QueryInterface_1((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }

    internal void GetComponentType(out WICComponentType pType)
    {
        fixed (WICComponentType* pTypeLocal = &pType)
        {
            GetComponentType(pTypeLocal);
        }
    }

    internal void GetComponentType(WICComponentType* pType)
    {
        ((Vtbl*)lpVtbl)->GetComponentType_4((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pType).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetComponentType(IWICBitmapCodecInfo* pThis, WICComponentType* pType)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetComponentType(pType);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetCLSID(out Guid pclsid)
    {
        fixed (Guid* pclsidLocal = &pclsid)
        {
            GetCLSID(pclsidLocal);
        }
    }

    internal void GetCLSID(Guid* pclsid)
    {
        ((Vtbl*)lpVtbl)->GetCLSID_5((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pclsid).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetCLSID(IWICBitmapCodecInfo* pThis, Guid* pclsid)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetCLSID(pclsid);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetSigningStatus(out uint pStatus)
    {
        fixed (uint* pStatusLocal = &pStatus)
        {
            GetSigningStatus(pStatusLocal);
        }
    }

    internal void GetSigningStatus(uint* pStatus)
    {
        ((Vtbl*)lpVtbl)->GetSigningStatus_6((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pStatus).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetSigningStatus(IWICBitmapCodecInfo* pThis, uint* pStatus)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetSigningStatus(pStatus);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetAuthor(uint cchAuthor, ref global::System.Span<char> wzAuthor, out uint pcchActual)
    {
        if (wzAuthor != null && wzAuthor.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzAuthor));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzAuthorLocal = wzAuthor)
        {
            PWSTR wstrwzAuthor = wzAuthorLocal;
            GetAuthor(cchAuthor, wstrwzAuthor, pcchActualLocal);
            wzAuthor = wzAuthor.Slice(0, wstrwzAuthor.Length);
        }
    }

    internal void GetAuthor(uint cchAuthor, PWSTR wzAuthor, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetAuthor_7((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchAuthor, wzAuthor, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetAuthor(IWICBitmapCodecInfo* pThis, uint cchAuthor, PWSTR wzAuthor, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetAuthor(cchAuthor, wzAuthor, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetVendorGUID(out Guid pguidVendor)
    {
        fixed (Guid* pguidVendorLocal = &pguidVendor)
        {
            GetVendorGUID(pguidVendorLocal);
        }
    }

    internal void GetVendorGUID(Guid* pguidVendor)
    {
        ((Vtbl*)lpVtbl)->GetVendorGUID_8((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pguidVendor).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetVendorGUID(IWICBitmapCodecInfo* pThis, Guid* pguidVendor)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetVendorGUID(pguidVendor);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetVersion(uint cchVersion, ref global::System.Span<char> wzVersion, out uint pcchActual)
    {
        if (wzVersion != null && wzVersion.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzVersion));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzVersionLocal = wzVersion)
        {
            PWSTR wstrwzVersion = wzVersionLocal;
            GetVersion(cchVersion, wstrwzVersion, pcchActualLocal);
            wzVersion = wzVersion.Slice(0, wstrwzVersion.Length);
        }
    }

    internal void GetVersion(uint cchVersion, PWSTR wzVersion, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetVersion_9((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchVersion, wzVersion, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetVersion(IWICBitmapCodecInfo* pThis, uint cchVersion, PWSTR wzVersion, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetVersion(cchVersion, wzVersion, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetSpecVersion(uint cchSpecVersion, ref global::System.Span<char> wzSpecVersion, out uint pcchActual)
    {
        if (wzSpecVersion != null && wzSpecVersion.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzSpecVersion));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzSpecVersionLocal = wzSpecVersion)
        {
            PWSTR wstrwzSpecVersion = wzSpecVersionLocal;
            GetSpecVersion(cchSpecVersion, wstrwzSpecVersion, pcchActualLocal);
            wzSpecVersion = wzSpecVersion.Slice(0, wstrwzSpecVersion.Length);
        }
    }

    internal void GetSpecVersion(uint cchSpecVersion, PWSTR wzSpecVersion, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetSpecVersion_10((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchSpecVersion, wzSpecVersion, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetSpecVersion(IWICBitmapCodecInfo* pThis, uint cchSpecVersion, PWSTR wzSpecVersion, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetSpecVersion(cchSpecVersion, wzSpecVersion, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetFriendlyName(uint cchFriendlyName, ref global::System.Span<char> wzFriendlyName, out uint pcchActual)
    {
        if (wzFriendlyName != null && wzFriendlyName.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzFriendlyName));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzFriendlyNameLocal = wzFriendlyName)
        {
            PWSTR wstrwzFriendlyName = wzFriendlyNameLocal;
            GetFriendlyName(cchFriendlyName, wstrwzFriendlyName, pcchActualLocal);
            wzFriendlyName = wzFriendlyName.Slice(0, wstrwzFriendlyName.Length);
        }
    }

    internal void GetFriendlyName(uint cchFriendlyName, PWSTR wzFriendlyName, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetFriendlyName_11((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchFriendlyName, wzFriendlyName, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetFriendlyName(IWICBitmapCodecInfo* pThis, uint cchFriendlyName, PWSTR wzFriendlyName, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetFriendlyName(cchFriendlyName, wzFriendlyName, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetContainerFormat(out Guid pguidContainerFormat)
    {
        fixed (Guid* pguidContainerFormatLocal = &pguidContainerFormat)
        {
            GetContainerFormat(pguidContainerFormatLocal);
        }
    }

    internal void GetContainerFormat(Guid* pguidContainerFormat)
    {
        ((Vtbl*)lpVtbl)->GetContainerFormat_12((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pguidContainerFormat).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetContainerFormat(IWICBitmapCodecInfo* pThis, Guid* pguidContainerFormat)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetContainerFormat(pguidContainerFormat);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetPixelFormats(global::System.Span<Guid> pguidPixelFormats, out uint pcActual)
    {
        fixed (uint* pcActualLocal = &pcActual)
        fixed (Guid* pguidPixelFormatsLocal = &pguidPixelFormats.GetPinnableReference())
        {
            GetPixelFormats((uint)pguidPixelFormats.Length, pguidPixelFormatsLocal, pcActualLocal);
        }
    }

    internal void GetPixelFormats(uint cFormats, Guid* pguidPixelFormats, uint* pcActual)
    {
        ((Vtbl*)lpVtbl)->GetPixelFormats_13((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cFormats, pguidPixelFormats, pcActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetPixelFormats(IWICBitmapCodecInfo* pThis, uint cFormats, Guid* pguidPixelFormats, uint* pcActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetPixelFormats(cFormats, pguidPixelFormats, pcActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetColorManagementVersion(uint cchColorManagementVersion, ref global::System.Span<char> wzColorManagementVersion, out uint pcchActual)
    {
        if (wzColorManagementVersion != null && wzColorManagementVersion.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzColorManagementVersion));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzColorManagementVersionLocal = wzColorManagementVersion)
        {
            PWSTR wstrwzColorManagementVersion = wzColorManagementVersionLocal;
            GetColorManagementVersion(cchColorManagementVersion, wstrwzColorManagementVersion, pcchActualLocal);
            wzColorManagementVersion = wzColorManagementVersion.Slice(0, wstrwzColorManagementVersion.Length);
        }
    }

    internal void GetColorManagementVersion(uint cchColorManagementVersion, PWSTR wzColorManagementVersion, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetColorManagementVersion_14((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchColorManagementVersion, wzColorManagementVersion, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetColorManagementVersion(IWICBitmapCodecInfo* pThis, uint cchColorManagementVersion, PWSTR wzColorManagementVersion, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetColorManagementVersion(cchColorManagementVersion, wzColorManagementVersion, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetDeviceManufacturer(uint cchDeviceManufacturer, ref global::System.Span<char> wzDeviceManufacturer, out uint pcchActual)
    {
        if (wzDeviceManufacturer != null && wzDeviceManufacturer.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzDeviceManufacturer));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzDeviceManufacturerLocal = wzDeviceManufacturer)
        {
            PWSTR wstrwzDeviceManufacturer = wzDeviceManufacturerLocal;
            GetDeviceManufacturer(cchDeviceManufacturer, wstrwzDeviceManufacturer, pcchActualLocal);
            wzDeviceManufacturer = wzDeviceManufacturer.Slice(0, wstrwzDeviceManufacturer.Length);
        }
    }

    internal void GetDeviceManufacturer(uint cchDeviceManufacturer, PWSTR wzDeviceManufacturer, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetDeviceManufacturer_15((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchDeviceManufacturer, wzDeviceManufacturer, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetDeviceManufacturer(IWICBitmapCodecInfo* pThis, uint cchDeviceManufacturer, PWSTR wzDeviceManufacturer, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetDeviceManufacturer(cchDeviceManufacturer, wzDeviceManufacturer, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetDeviceModels(uint cchDeviceModels, ref global::System.Span<char> wzDeviceModels, out uint pcchActual)
    {
        if (wzDeviceModels != null && wzDeviceModels.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzDeviceModels));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzDeviceModelsLocal = wzDeviceModels)
        {
            PWSTR wstrwzDeviceModels = wzDeviceModelsLocal;
            GetDeviceModels(cchDeviceModels, wstrwzDeviceModels, pcchActualLocal);
            wzDeviceModels = wzDeviceModels.Slice(0, wstrwzDeviceModels.Length);
        }
    }

    internal void GetDeviceModels(uint cchDeviceModels, PWSTR wzDeviceModels, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetDeviceModels_16((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchDeviceModels, wzDeviceModels, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetDeviceModels(IWICBitmapCodecInfo* pThis, uint cchDeviceModels, PWSTR wzDeviceModels, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetDeviceModels(cchDeviceModels, wzDeviceModels, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetMimeTypes(uint cchMimeTypes, ref global::System.Span<char> wzMimeTypes, out uint pcchActual)
    {
        if (wzMimeTypes != null && wzMimeTypes.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzMimeTypes));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzMimeTypesLocal = wzMimeTypes)
        {
            PWSTR wstrwzMimeTypes = wzMimeTypesLocal;
            GetMimeTypes(cchMimeTypes, wstrwzMimeTypes, pcchActualLocal);
            wzMimeTypes = wzMimeTypes.Slice(0, wstrwzMimeTypes.Length);
        }
    }

    internal void GetMimeTypes(uint cchMimeTypes, PWSTR wzMimeTypes, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetMimeTypes_17((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchMimeTypes, wzMimeTypes, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetMimeTypes(IWICBitmapCodecInfo* pThis, uint cchMimeTypes, PWSTR wzMimeTypes, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetMimeTypes(cchMimeTypes, wzMimeTypes, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void GetFileExtensions(uint cchFileExtensions, ref global::System.Span<char> wzFileExtensions, out uint pcchActual)
    {
        if (wzFileExtensions != null && wzFileExtensions.LastIndexOf('\0') == -1)
        {
            throw new global::System.ArgumentException("Required null terminator missing.", nameof(wzFileExtensions));
        }

        fixed (uint* pcchActualLocal = &pcchActual)
        fixed (char* wzFileExtensionsLocal = wzFileExtensions)
        {
            PWSTR wstrwzFileExtensions = wzFileExtensionsLocal;
            GetFileExtensions(cchFileExtensions, wstrwzFileExtensions, pcchActualLocal);
            wzFileExtensions = wzFileExtensions.Slice(0, wstrwzFileExtensions.Length);
        }
    }

    internal void GetFileExtensions(uint cchFileExtensions, PWSTR wzFileExtensions, uint* pcchActual)
    {
        ((Vtbl*)lpVtbl)->GetFileExtensions_18((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), cchFileExtensions, wzFileExtensions, pcchActual).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT GetFileExtensions(IWICBitmapCodecInfo* pThis, uint cchFileExtensions, PWSTR wzFileExtensions, uint* pcchActual)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.GetFileExtensions(cchFileExtensions, wzFileExtensions, pcchActual);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void DoesSupportAnimation(out BOOL pfSupportAnimation)
    {
        fixed (BOOL* pfSupportAnimationLocal = &pfSupportAnimation)
        {
            DoesSupportAnimation(pfSupportAnimationLocal);
        }
    }

    internal void DoesSupportAnimation(BOOL* pfSupportAnimation)
    {
        ((Vtbl*)lpVtbl)->DoesSupportAnimation_19((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pfSupportAnimation).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DoesSupportAnimation(IWICBitmapCodecInfo* pThis, BOOL* pfSupportAnimation)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.DoesSupportAnimation(pfSupportAnimation);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void DoesSupportChromakey(out BOOL pfSupportChromakey)
    {
        fixed (BOOL* pfSupportChromakeyLocal = &pfSupportChromakey)
        {
            DoesSupportChromakey(pfSupportChromakeyLocal);
        }
    }

    internal void DoesSupportChromakey(BOOL* pfSupportChromakey)
    {
        ((Vtbl*)lpVtbl)->DoesSupportChromakey_20((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pfSupportChromakey).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DoesSupportChromakey(IWICBitmapCodecInfo* pThis, BOOL* pfSupportChromakey)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.DoesSupportChromakey(pfSupportChromakey);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void DoesSupportLossless(out BOOL pfSupportLossless)
    {
        fixed (BOOL* pfSupportLosslessLocal = &pfSupportLossless)
        {
            DoesSupportLossless(pfSupportLosslessLocal);
        }
    }

    internal void DoesSupportLossless(BOOL* pfSupportLossless)
    {
        ((Vtbl*)lpVtbl)->DoesSupportLossless_21((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pfSupportLossless).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DoesSupportLossless(IWICBitmapCodecInfo* pThis, BOOL* pfSupportLossless)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.DoesSupportLossless(pfSupportLossless);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void DoesSupportMultiframe(out BOOL pfSupportMultiframe)
    {
        fixed (BOOL* pfSupportMultiframeLocal = &pfSupportMultiframe)
        {
            DoesSupportMultiframe(pfSupportMultiframeLocal);
        }
    }

    internal void DoesSupportMultiframe(BOOL* pfSupportMultiframe)
    {
        ((Vtbl*)lpVtbl)->DoesSupportMultiframe_22((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), pfSupportMultiframe).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT DoesSupportMultiframe(IWICBitmapCodecInfo* pThis, BOOL* pfSupportMultiframe)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.DoesSupportMultiframe(pfSupportMultiframe);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal void MatchesMimeType(string wzMimeType, out BOOL pfMatches)
    {
        fixed (BOOL* pfMatchesLocal = &pfMatches)
        fixed (char* wzMimeTypeLocal = wzMimeType)
        {
            MatchesMimeType(wzMimeTypeLocal, pfMatchesLocal);
        }
    }

    internal void MatchesMimeType(PCWSTR wzMimeType, BOOL* pfMatches)
    {
        ((Vtbl*)lpVtbl)->MatchesMimeType_23((IWICBitmapCodecInfo*)Unsafe.AsPointer(ref this), wzMimeType, pfMatches).ThrowOnFailure();
    }

    [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
    private static HRESULT MatchesMimeType(IWICBitmapCodecInfo* pThis, PCWSTR wzMimeType, BOOL* pfMatches)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<IWICBitmapCodecInfo, Interface>(pThis, out var __unwrappedInstance);
            if (__hr.Failed)
            {
                return __hr;
            }

            return __unwrappedInstance.MatchesMimeType(wzMimeType, pfMatches);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    internal HRESULT QueryInterface<T>(out T* ppv) where T : unmanaged
    {
        var __uuid = typeof(T).GUID;
        void* __ptr;
        var __result = QueryInterface(&__uuid, &__ptr);

        if (__result.Succeeded)
        {
            ppv = (T*)__ptr;
        }
        else
        {
            ppv = null;
        }

        return __result;
    }

    internal static readonly global::System.Guid IID_Guid = new(0xE87A44C4, 0xB76E, 0x4C47, 0x8B, 0x09, 0x29, 0x8E, 0xB1, 0x2A, 0x27, 0x14);

    static ref readonly global::System.Guid IComIID.Guid => ref IID_Guid;

    [Guid("E87A44C4-B76E-4C47-8B09-298EB12A2714")]
    [SupportedOSPlatform("windows5.1.2600")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : IWICComponentInfo.Interface
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetComponentType(WICComponentType* pType);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetCLSID(Guid* pclsid);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetSigningStatus(uint* pStatus);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetAuthor(uint cchAuthor, PWSTR wzAuthor, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetVendorGUID(Guid* pguidVendor);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetVersion(uint cchVersion, PWSTR wzVersion, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetSpecVersion(uint cchSpecVersion, PWSTR wzSpecVersion, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetFriendlyName(uint cchFriendlyName, PWSTR wzFriendlyName, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetContainerFormat(Guid* pguidContainerFormat);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetPixelFormats(uint cFormats, Guid* pguidPixelFormats, uint* pcActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetColorManagementVersion(uint cchColorManagementVersion, PWSTR wzColorManagementVersion, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetDeviceManufacturer(uint cchDeviceManufacturer, PWSTR wzDeviceManufacturer, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetDeviceModels(uint cchDeviceModels, PWSTR wzDeviceModels, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetMimeTypes(uint cchMimeTypes, PWSTR wzMimeTypes, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT GetFileExtensions(uint cchFileExtensions, PWSTR wzFileExtensions, uint* pcchActual);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT DoesSupportAnimation(BOOL* pfSupportAnimation);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT DoesSupportChromakey(BOOL* pfSupportChromakey);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT DoesSupportLossless(BOOL* pfSupportLossless);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT DoesSupportMultiframe(BOOL* pfSupportMultiframe);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        unsafe HRESULT MatchesMimeType(PCWSTR wzMimeType, BOOL* pfMatches);
    }

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, global::System.Guid*, void**, HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, WICComponentType*, HRESULT> GetComponentType_4;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, Guid*, HRESULT> GetCLSID_5;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint*, HRESULT> GetSigningStatus_6;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetAuthor_7;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, Guid*, HRESULT> GetVendorGUID_8;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetVersion_9;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetSpecVersion_10;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetFriendlyName_11;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, Guid*, HRESULT> GetContainerFormat_12;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, Guid*, uint*, HRESULT> GetPixelFormats_13;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetColorManagementVersion_14;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetDeviceManufacturer_15;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetDeviceModels_16;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetMimeTypes_17;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, uint, PWSTR, uint*, HRESULT> GetFileExtensions_18;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, BOOL*, HRESULT> DoesSupportAnimation_19;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, BOOL*, HRESULT> DoesSupportChromakey_20;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, BOOL*, HRESULT> DoesSupportLossless_21;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, BOOL*, HRESULT> DoesSupportMultiframe_22;

        internal unsafe delegate* unmanaged[Stdcall]<IWICBitmapCodecInfo*, PCWSTR, BOOL*, HRESULT> MatchesMimeType_23;
    }

    static void IVTable<IWICBitmapCodecInfo, Vtbl>.PopulateVTable(Vtbl* vtable)
    {
        vtable->GetComponentType_4 = &GetComponentType;
        vtable->GetCLSID_5 = &GetCLSID;
        vtable->GetSigningStatus_6 = &GetSigningStatus;
        vtable->GetAuthor_7 = &GetAuthor;
        vtable->GetVendorGUID_8 = &GetVendorGUID;
        vtable->GetVersion_9 = &GetVersion;
        vtable->GetSpecVersion_10 = &GetSpecVersion;
        vtable->GetFriendlyName_11 = &GetFriendlyName;
        vtable->GetContainerFormat_12 = &GetContainerFormat;
        vtable->GetPixelFormats_13 = &GetPixelFormats;
        vtable->GetColorManagementVersion_14 = &GetColorManagementVersion;
        vtable->GetDeviceManufacturer_15 = &GetDeviceManufacturer;
        vtable->GetDeviceModels_16 = &GetDeviceModels;
        vtable->GetMimeTypes_17 = &GetMimeTypes;
        vtable->GetFileExtensions_18 = &GetFileExtensions;
        vtable->DoesSupportAnimation_19 = &DoesSupportAnimation;
        vtable->DoesSupportChromakey_20 = &DoesSupportChromakey;
        vtable->DoesSupportLossless_21 = &DoesSupportLossless;
        vtable->DoesSupportMultiframe_22 = &DoesSupportMultiframe;
        vtable->MatchesMimeType_23 = &MatchesMimeType;
    }
}
