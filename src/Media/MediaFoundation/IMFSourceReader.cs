using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32.Media.MediaFoundation
{
    [Guid("70AE66F2-C809-4E4F-8915-BDCB406B7993")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    [SupportedOSPlatform("windows6.1")]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe partial struct IMFSourceReader : IVTable<IMFSourceReader, IMFSourceReader.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            fixed (void** pppvObject = &ppvObject)
            fixed (Guid* priid = &riid)
            {
                return QueryInterface(priid, pppvObject);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetStreamSelection(IMFSourceReader* pThis, uint dwStreamIndex, BOOL* pfSelected)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.GetStreamSelection(dwStreamIndex, pfSelected);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <inheritdoc cref="GetStreamSelection(uint, BOOL*)"/>
        internal unsafe void GetStreamSelection(uint dwStreamIndex, out BOOL pfSelected)
        {
            fixed (BOOL* ppfSelected = &pfSelected)
            {
                GetStreamSelection(dwStreamIndex, ppfSelected);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT SetStreamSelection(IMFSourceReader* pThis, uint dwStreamIndex, BOOL fSelected)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.SetStreamSelection(dwStreamIndex, fSelected);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetNativeMediaType(IMFSourceReader* pThis, uint dwStreamIndex, uint dwMediaTypeIndex, IMFMediaType** ppMediaType)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.GetNativeMediaType(dwStreamIndex, dwMediaTypeIndex, ppMediaType);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetCurrentMediaType(IMFSourceReader* pThis, uint dwStreamIndex, IMFMediaType** ppMediaType)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.GetCurrentMediaType(dwStreamIndex, ppMediaType);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <inheritdoc cref="SetCurrentMediaType(uint, uint*, IMFMediaType*)"/>
        internal unsafe void SetCurrentMediaType(uint dwStreamIndex, IMFMediaType* pMediaType)
        {
            SetCurrentMediaType(dwStreamIndex, null, pMediaType);
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT SetCurrentMediaType(IMFSourceReader* pThis, uint dwStreamIndex, [Optional] uint* pdwReserved, IMFMediaType* pMediaType)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.SetCurrentMediaType(dwStreamIndex, pdwReserved, pMediaType);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <inheritdoc cref="SetCurrentPosition(Guid*, PROPVARIANT*)"/>
        internal unsafe void SetCurrentPosition(in Guid guidTimeFormat, in PROPVARIANT varPosition)
        {
            fixed (PROPVARIANT* pvarPosition = &varPosition)
            fixed (Guid* pguidTimeFormat = &guidTimeFormat)
            {
                SetCurrentPosition(pguidTimeFormat, pvarPosition);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT SetCurrentPosition(IMFSourceReader* pThis, Guid* guidTimeFormat, PROPVARIANT* varPosition)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.SetCurrentPosition(guidTimeFormat, varPosition);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT ReadSample(IMFSourceReader* pThis, uint dwStreamIndex, uint dwControlFlags, [Optional] uint* pdwActualStreamIndex, [Optional] uint* pdwStreamFlags, [Optional] long* pllTimestamp, [Optional] IMFSample** ppSample)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.ReadSample(dwStreamIndex, dwControlFlags, pdwActualStreamIndex, pdwStreamFlags, pllTimestamp, ppSample);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT Flush(IMFSourceReader* pThis, uint dwStreamIndex)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.Flush(dwStreamIndex);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <inheritdoc cref="GetServiceForStream(uint, Guid*, Guid*, void**)"/>
        internal unsafe void GetServiceForStream(uint dwStreamIndex, in Guid guidService, in Guid riid, out void* ppvObject)
        {
            fixed (void** pppvObject = &ppvObject)
            fixed (Guid* priid = &riid)
            fixed (Guid* pguidService = &guidService)
            {
                GetServiceForStream(dwStreamIndex, pguidService, priid, pppvObject);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetServiceForStream(IMFSourceReader* pThis, uint dwStreamIndex, Guid* guidService, Guid* riid, void** ppvObject)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.GetServiceForStream(dwStreamIndex, guidService, riid, ppvObject);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        /// <inheritdoc cref="GetPresentationAttribute(uint, Guid*, PROPVARIANT*)"/>
        internal unsafe void GetPresentationAttribute(uint dwStreamIndex, in Guid guidAttribute, out PROPVARIANT pvarAttribute)
        {
            fixed (PROPVARIANT* ppvarAttribute = &pvarAttribute)
            fixed (Guid* pguidAttribute = &guidAttribute)
            {
                GetPresentationAttribute(dwStreamIndex, pguidAttribute, ppvarAttribute);
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT GetPresentationAttribute(IMFSourceReader* pThis, uint dwStreamIndex, Guid* guidAttribute, PROPVARIANT* pvarAttribute)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReader, IMFSourceReader.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.GetPresentationAttribute(dwStreamIndex, guidAttribute, pvarAttribute);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        internal unsafe HRESULT QueryInterface<T>(out T* ppv) where T : unmanaged
        {
            Guid guid = typeof(T).GUID;
            void* pv;
            var hr = QueryInterface(&guid, &pv);
            if (hr.Succeeded)
                ppv = (T*)pv;
            else
                ppv = null;
            return hr;
        }

        internal static readonly Guid IID_Guid = new Guid(0x70ae66f2, 0xc809, 0x4e4f, 0x89, 0x15, 0xbd, 0xcb, 0x40, 0x6b, 0x79, 0x93);

        static ref readonly Guid IComIID.Guid => ref IID_Guid;

        internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
        {
            return ((Vtbl*)lpVtbl)->QueryInterface_1((IMFSourceReader*)Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        internal unsafe void GetStreamSelection(uint dwStreamIndex, BOOL* pfSelected)
        {
            ((Vtbl*)lpVtbl)->GetStreamSelection_4((IMFSourceReader*)Unsafe.AsPointer(ref this), dwStreamIndex, pfSelected).ThrowOnFailure();
        }

        internal unsafe void SetCurrentMediaType(uint dwStreamIndex, [Optional] uint* pdwReserved, IMFMediaType* pMediaType)
        {
            ((Vtbl*)lpVtbl)->SetCurrentMediaType_8((IMFSourceReader*)Unsafe.AsPointer(ref this), dwStreamIndex, pdwReserved, pMediaType).ThrowOnFailure();
        }

        internal unsafe void SetCurrentPosition(Guid* guidTimeFormat, PROPVARIANT* varPosition)
        {
            ((Vtbl*)lpVtbl)->SetCurrentPosition_9((IMFSourceReader*)Unsafe.AsPointer(ref this), guidTimeFormat, varPosition).ThrowOnFailure();
        }

        internal unsafe void GetServiceForStream(uint dwStreamIndex, Guid* guidService, Guid* riid, void** ppvObject)
        {
            ((Vtbl*)lpVtbl)->GetServiceForStream_12((IMFSourceReader*)Unsafe.AsPointer(ref this), dwStreamIndex, guidService, riid, ppvObject).ThrowOnFailure();
        }

        internal unsafe void GetPresentationAttribute(uint dwStreamIndex, Guid* guidAttribute, PROPVARIANT* pvarAttribute)
        {
            ((Vtbl*)lpVtbl)->GetPresentationAttribute_13((IMFSourceReader*)Unsafe.AsPointer(ref this), dwStreamIndex, guidAttribute, pvarAttribute).ThrowOnFailure();
        }

        static void IVTable<IMFSourceReader, Vtbl>.PopulateVTable(Vtbl* vtable)
        {
            vtable->GetStreamSelection_4 = &GetStreamSelection;
            vtable->SetStreamSelection_5 = &SetStreamSelection;
            vtable->GetNativeMediaType_6 = &GetNativeMediaType;
            vtable->GetCurrentMediaType_7 = &GetCurrentMediaType;
            vtable->SetCurrentMediaType_8 = &SetCurrentMediaType;
            vtable->SetCurrentPosition_9 = &SetCurrentPosition;
            vtable->ReadSample_10 = &ReadSample;
            vtable->Flush_11 = &Flush;
            vtable->GetServiceForStream_12 = &GetServiceForStream;
            vtable->GetPresentationAttribute_13 = &GetPresentationAttribute;
        }

        [ComImport]
        [Guid("70AE66F2-C809-4E4F-8915-BDCB406B7993")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows6.1")]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT GetStreamSelection(uint dwStreamIndex, BOOL* pfSelected);

            [PreserveSig]
            HRESULT SetStreamSelection(uint dwStreamIndex, BOOL fSelected);

            [PreserveSig]
            HRESULT GetNativeMediaType(uint dwStreamIndex, uint dwMediaTypeIndex, IMFMediaType** ppMediaType);

            [PreserveSig]
            HRESULT GetCurrentMediaType(uint dwStreamIndex, IMFMediaType** ppMediaType);

            [PreserveSig]
            HRESULT SetCurrentMediaType(uint dwStreamIndex, [Optional] uint* pdwReserved, IMFMediaType* pMediaType);

            [PreserveSig]
            HRESULT SetCurrentPosition(Guid* guidTimeFormat, PROPVARIANT* varPosition);

            [PreserveSig]
            HRESULT ReadSample(uint dwStreamIndex, uint dwControlFlags, [Optional] uint* pdwActualStreamIndex, [Optional] uint* pdwStreamFlags, [Optional] long* pllTimestamp, [Optional] IMFSample** ppSample);

            [PreserveSig]
            HRESULT Flush(uint dwStreamIndex);

            [PreserveSig]
            HRESULT GetServiceForStream(uint dwStreamIndex, Guid* guidService, Guid* riid, void** ppvObject);

            [PreserveSig]
            HRESULT GetPresentationAttribute(uint dwStreamIndex, Guid* guidAttribute, PROPVARIANT* pvarAttribute);
        }

        internal struct Vtbl
        {
#pragma warning disable CS0649
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, Guid*, void**, HRESULT> QueryInterface_1;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint> AddRef_2;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint> Release_3;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, BOOL*, HRESULT> GetStreamSelection_4;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, BOOL, HRESULT> SetStreamSelection_5;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, uint, IMFMediaType**, HRESULT> GetNativeMediaType_6;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, IMFMediaType**, HRESULT> GetCurrentMediaType_7;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, uint*, IMFMediaType*, HRESULT> SetCurrentMediaType_8;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, Guid*, PROPVARIANT*, HRESULT> SetCurrentPosition_9;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, uint, uint*, uint*, long*, IMFSample**, HRESULT> ReadSample_10;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, HRESULT> Flush_11;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, Guid*, Guid*, void**, HRESULT> GetServiceForStream_12;
            internal delegate* unmanaged[Stdcall]<IMFSourceReader*, uint, Guid*, PROPVARIANT*, HRESULT> GetPresentationAttribute_13;
#pragma warning restore CS0649
        }
    }
}
