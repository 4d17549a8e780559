using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace Windows.Win32.Media.MediaFoundation
{
    [Guid("DEEC8D99-FA1D-4D82-84C2-2C8969944867")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    [SupportedOSPlatform("windows6.1")]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe partial struct IMFSourceReaderCallback : IVTable<IMFSourceReaderCallback, IMFSourceReaderCallback.Vtbl>, IVTable, IComIID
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
        private static HRESULT OnReadSample(IMFSourceReaderCallback* pThis, HRESULT hrStatus, uint dwStreamIndex, uint dwStreamFlags, long llTimestamp, [Optional] IMFSample* pSample)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReaderCallback, IMFSourceReaderCallback.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.OnReadSample(hrStatus, dwStreamIndex, dwStreamFlags, llTimestamp, pSample);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT OnFlush(IMFSourceReaderCallback* pThis, uint dwStreamIndex)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReaderCallback, IMFSourceReaderCallback.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.OnFlush(dwStreamIndex);
            }
            catch (Exception ex)
            {
                return ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static HRESULT OnEvent(IMFSourceReaderCallback* pThis, uint dwStreamIndex, IMFMediaEvent* pEvent)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFSourceReaderCallback, IMFSourceReaderCallback.Interface>(pThis, out var ccw);
                if (hr.Failed)
                    return hr;

                return ccw.OnEvent(dwStreamIndex, pEvent);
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

        internal static readonly Guid IID_Guid = new Guid(0xdeec8d99, 0xfa1d, 0x4d82, 0x84, 0xc2, 0x2c, 0x89, 0x69, 0x94, 0x48, 0x67);

        static ref readonly Guid IComIID.Guid => ref IID_Guid;

        internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject)
        {
            return ((Vtbl*)lpVtbl)->QueryInterface_1((IMFSourceReaderCallback*)Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        static void IVTable<IMFSourceReaderCallback, Vtbl>.PopulateVTable(Vtbl* vtable)
        {
            vtable->OnReadSample_4 = &OnReadSample;
            vtable->OnFlush_5 = &OnFlush;
            vtable->OnEvent_6 = &OnEvent;
        }

        [ComImport]
        [Guid("DEEC8D99-FA1D-4D82-84C2-2C8969944867")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows6.1")]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT OnReadSample(HRESULT hrStatus, uint dwStreamIndex, uint dwStreamFlags, long llTimestamp, [Optional] IMFSample* pSample);

            [PreserveSig]
            HRESULT OnFlush(uint dwStreamIndex);

            [PreserveSig]
            HRESULT OnEvent(uint dwStreamIndex, IMFMediaEvent* pEvent);
        }

        internal struct Vtbl
        {
#pragma warning disable CS0649
            internal delegate* unmanaged[Stdcall]<IMFSourceReaderCallback*, Guid*, void**, HRESULT> QueryInterface_1;
            internal delegate* unmanaged[Stdcall]<IMFSourceReaderCallback*, uint> AddRef_2;
            internal delegate* unmanaged[Stdcall]<IMFSourceReaderCallback*, uint> Release_3;
            internal delegate* unmanaged[Stdcall]<IMFSourceReaderCallback*, HRESULT, uint, uint, long, IMFSample*, HRESULT> OnReadSample_4;
            internal delegate* unmanaged[Stdcall]<IMFSourceReaderCallback*, uint, HRESULT> OnFlush_5;
            internal delegate* unmanaged[Stdcall]<IMFSourceReaderCallback*, uint, IMFMediaEvent*, HRESULT> OnEvent_6;
#pragma warning restore CS0649
        }
    }
}
