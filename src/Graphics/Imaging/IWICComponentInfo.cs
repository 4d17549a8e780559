using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Imaging
{
    [global::System.Runtime.InteropServices.Guid("23BC3F0A-698B-4357-886B-F24D50671334")]
    [SupportedOSPlatform("windows5.1.2600")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IWICComponentInfo : IVTable<IWICComponentInfo, IWICComponentInfo.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            fixed (void** ppvObjectLocal = &ppvObject)
            {
                fixed (global::System.Guid* riidLocal = &riid)
                {
                    return this.QueryInterface(riidLocal, ppvObjectLocal);
                }
            }
        }

        internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject)
        {
            return ((Vtbl*)this.lpVtbl)->QueryInterface_1((IWICComponentInfo*)Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        internal void GetComponentType(out WICComponentType pType)
        {
            fixed (WICComponentType* pTypeLocal = &pType)
            {
                this.GetComponentType(pTypeLocal);
            }
        }

        internal void GetComponentType(WICComponentType* pType)
        {
            ((Vtbl*)this.lpVtbl)->GetComponentType_4((IWICComponentInfo*)Unsafe.AsPointer(ref this), pType).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetComponentType(IWICComponentInfo* pThis, WICComponentType* pType)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICComponentInfo, IWICComponentInfo.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetComponentType(pType);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetCLSID(out global::System.Guid pclsid)
        {
            fixed (global::System.Guid* pclsidLocal = &pclsid)
            {
                this.GetCLSID(pclsidLocal);
            }
        }

        internal void GetCLSID(global::System.Guid* pclsid)
        {
            ((Vtbl*)this.lpVtbl)->GetCLSID_5((IWICComponentInfo*)Unsafe.AsPointer(ref this), pclsid).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetCLSID(IWICComponentInfo* pThis, global::System.Guid* pclsid)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICComponentInfo, IWICComponentInfo.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetCLSID(pclsid);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetSigningStatus(out uint pStatus)
        {
            fixed (uint* pStatusLocal = &pStatus)
            {
                this.GetSigningStatus(pStatusLocal);
            }
        }

        internal void GetSigningStatus(uint* pStatus)
        {
            ((Vtbl*)this.lpVtbl)->GetSigningStatus_6((IWICComponentInfo*)Unsafe.AsPointer(ref this), pStatus).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetSigningStatus(IWICComponentInfo* pThis, uint* pStatus)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICComponentInfo, IWICComponentInfo.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetSigningStatus(pStatus);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetAuthor(uint cchAuthor, ref Span<char> wzAuthor, out uint pcchActual)
        {
            if (wzAuthor != null && wzAuthor.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", "wzAuthor");
            }
            fixed (uint* pcchActualLocal = &pcchActual)
            {
                fixed (char* wzAuthorLocal = wzAuthor)
                {
                    PWSTR wstrwzAuthor = wzAuthorLocal;
                    this.GetAuthor(cchAuthor, wstrwzAuthor, pcchActualLocal);
                    wzAuthor = wzAuthor.Slice(0, wstrwzAuthor.Length);
                }
            }
        }

        internal void GetAuthor(uint cchAuthor, PWSTR wzAuthor, uint* pcchActual)
        {
            ((Vtbl*)this.lpVtbl)->GetAuthor_7((IWICComponentInfo*)Unsafe.AsPointer(ref this), cchAuthor, wzAuthor, pcchActual).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetAuthor(IWICComponentInfo* pThis, uint cchAuthor, PWSTR wzAuthor, uint* pcchActual)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICComponentInfo, IWICComponentInfo.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetAuthor(cchAuthor, wzAuthor, pcchActual);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetVendorGUID(out global::System.Guid pguidVendor)
        {
            fixed (global::System.Guid* pguidVendorLocal = &pguidVendor)
            {
                this.GetVendorGUID(pguidVendorLocal);
            }
        }

        internal void GetVendorGUID(global::System.Guid* pguidVendor)
        {
            ((Vtbl*)this.lpVtbl)->GetVendorGUID_8((IWICComponentInfo*)Unsafe.AsPointer(ref this), pguidVendor).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetVendorGUID(IWICComponentInfo* pThis, global::System.Guid* pguidVendor)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICComponentInfo, IWICComponentInfo.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetVendorGUID(pguidVendor);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetVersion(uint cchVersion, ref Span<char> wzVersion, out uint pcchActual)
        {
            if (wzVersion != null && wzVersion.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", "wzVersion");
            }
            fixed (uint* pcchActualLocal = &pcchActual)
            {
                fixed (char* wzVersionLocal = wzVersion)
                {
                    PWSTR wstrwzVersion = wzVersionLocal;
                    this.GetVersion(cchVersion, wstrwzVersion, pcchActualLocal);
                    wzVersion = wzVersion.Slice(0, wstrwzVersion.Length);
                }
            }
        }

        internal void GetVersion(uint cchVersion, PWSTR wzVersion, uint* pcchActual)
        {
            ((Vtbl*)this.lpVtbl)->GetVersion_9((IWICComponentInfo*)Unsafe.AsPointer(ref this), cchVersion, wzVersion, pcchActual).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetVersion(IWICComponentInfo* pThis, uint cchVersion, PWSTR wzVersion, uint* pcchActual)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICComponentInfo, IWICComponentInfo.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetVersion(cchVersion, wzVersion, pcchActual);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetSpecVersion(uint cchSpecVersion, ref Span<char> wzSpecVersion, out uint pcchActual)
        {
            if (wzSpecVersion != null && wzSpecVersion.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", "wzSpecVersion");
            }
            fixed (uint* pcchActualLocal = &pcchActual)
            {
                fixed (char* wzSpecVersionLocal = wzSpecVersion)
                {
                    PWSTR wstrwzSpecVersion = wzSpecVersionLocal;
                    this.GetSpecVersion(cchSpecVersion, wstrwzSpecVersion, pcchActualLocal);
                    wzSpecVersion = wzSpecVersion.Slice(0, wstrwzSpecVersion.Length);
                }
            }
        }

        internal void GetSpecVersion(uint cchSpecVersion, PWSTR wzSpecVersion, uint* pcchActual)
        {
            ((Vtbl*)this.lpVtbl)->GetSpecVersion_10((IWICComponentInfo*)Unsafe.AsPointer(ref this), cchSpecVersion, wzSpecVersion, pcchActual).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetSpecVersion(IWICComponentInfo* pThis, uint cchSpecVersion, PWSTR wzSpecVersion, uint* pcchActual)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICComponentInfo, IWICComponentInfo.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetSpecVersion(cchSpecVersion, wzSpecVersion, pcchActual);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal void GetFriendlyName(uint cchFriendlyName, ref Span<char> wzFriendlyName, out uint pcchActual)
        {
            if (wzFriendlyName != null && wzFriendlyName.LastIndexOf('\0') == -1)
            {
                throw new ArgumentException("Required null terminator missing.", "wzFriendlyName");
            }
            fixed (uint* pcchActualLocal = &pcchActual)
            {
                fixed (char* wzFriendlyNameLocal = wzFriendlyName)
                {
                    PWSTR wstrwzFriendlyName = wzFriendlyNameLocal;
                    this.GetFriendlyName(cchFriendlyName, wstrwzFriendlyName, pcchActualLocal);
                    wzFriendlyName = wzFriendlyName.Slice(0, wstrwzFriendlyName.Length);
                }
            }
        }

        internal void GetFriendlyName(uint cchFriendlyName, PWSTR wzFriendlyName, uint* pcchActual)
        {
            ((Vtbl*)this.lpVtbl)->GetFriendlyName_11((IWICComponentInfo*)Unsafe.AsPointer(ref this), cchFriendlyName, wzFriendlyName, pcchActual).ThrowOnFailure();
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetFriendlyName(IWICComponentInfo* pThis, uint cchFriendlyName, PWSTR wzFriendlyName, uint* pcchActual)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IWICComponentInfo, IWICComponentInfo.Interface>(pThis, out var managed);
                if (hr.Failed)
                {
                    return hr;
                }
                return managed.GetFriendlyName(cchFriendlyName, wzFriendlyName, pcchActual);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal HRESULT QueryInterface<T>(out T* ppv)
            where T : unmanaged
        {
            global::System.Guid guid = typeof(T).GUID;
            void* pv;
            HRESULT hr = this.QueryInterface(&guid, &pv);
            if (hr.Succeeded)
            {
                ppv = (T*)pv;
            }
            else
            {
                ppv = null;
            }
            return hr;
        }

        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x23BC3F0A, 0x698B, 0x4357, 0x88, 0x6B, 0xF2, 0x4D, 0x50, 0x67, 0x13, 0x34);

        static ref readonly global::System.Guid IComIID.Guid => ref IID_Guid;

        [ComImport]
        [global::System.Runtime.InteropServices.Guid("23BC3F0A-698B-4357-886B-F24D50671334")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows5.1.2600")]
        internal interface Interface
        {
            [PreserveSig]
            unsafe HRESULT GetComponentType(WICComponentType* pType);

            [PreserveSig]
            unsafe HRESULT GetCLSID(global::System.Guid* pclsid);

            [PreserveSig]
            unsafe HRESULT GetSigningStatus(uint* pStatus);

            [PreserveSig]
            unsafe HRESULT GetAuthor(uint cchAuthor, PWSTR wzAuthor, uint* pcchActual);

            [PreserveSig]
            unsafe HRESULT GetVendorGUID(global::System.Guid* pguidVendor);

            [PreserveSig]
            unsafe HRESULT GetVersion(uint cchVersion, PWSTR wzVersion, uint* pcchActual);

            [PreserveSig]
            unsafe HRESULT GetSpecVersion(uint cchSpecVersion, PWSTR wzSpecVersion, uint* pcchActual);

            [PreserveSig]
            unsafe HRESULT GetFriendlyName(uint cchFriendlyName, PWSTR wzFriendlyName, uint* pcchActual);
        }

        internal struct Vtbl
        {
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, uint> AddRef_2;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, uint> Release_3;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, WICComponentType*, HRESULT> GetComponentType_4;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, global::System.Guid*, HRESULT> GetCLSID_5;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, uint*, HRESULT> GetSigningStatus_6;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, uint, PWSTR, uint*, HRESULT> GetAuthor_7;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, global::System.Guid*, HRESULT> GetVendorGUID_8;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, uint, PWSTR, uint*, HRESULT> GetVersion_9;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, uint, PWSTR, uint*, HRESULT> GetSpecVersion_10;
            internal delegate* unmanaged[Stdcall]<IWICComponentInfo*, uint, PWSTR, uint*, HRESULT> GetFriendlyName_11;
        }

        static void IVTable<IWICComponentInfo, Vtbl>.PopulateVTable(Vtbl* vtable)
        {
            vtable->GetComponentType_4 = &GetComponentType;
            vtable->GetCLSID_5 = &GetCLSID;
            vtable->GetSigningStatus_6 = &GetSigningStatus;
            vtable->GetAuthor_7 = &GetAuthor;
            vtable->GetVendorGUID_8 = &GetVendorGUID;
            vtable->GetVersion_9 = &GetVersion;
            vtable->GetSpecVersion_10 = &GetSpecVersion;
            vtable->GetFriendlyName_11 = &GetFriendlyName;
        }
    }
}
