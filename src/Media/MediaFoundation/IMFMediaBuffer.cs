using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Media.MediaFoundation
{
    #region IMFMediaBuffer
    [Guid("045FA593-8799-42B8-BC8D-8968C6453507")]
    [SupportedOSPlatform("windows6.0.6000")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFMediaBuffer : IVTable<IMFMediaBuffer, IMFMediaBuffer.Vtbl>, IComIID
    {
        private void** lpVtbl;

        internal static readonly Guid IID_Guid = new Guid(0x045FA593, 0x8799, 0x42B8, 0xBC, 0x8D, 0x89, 0x68, 0xC6, 0x45, 0x35, 0x07);

        static ref readonly Guid IComIID.Guid => ref IID_Guid;

        static void IVTable<IMFMediaBuffer, Vtbl>.PopulateVTable(Vtbl* vtable)
        {
            vtable->Lock_4 = &Lock;
            vtable->Unlock_5 = &Unlock;
            vtable->GetCurrentLength_6 = &GetCurrentLength;
            vtable->SetCurrentLength_7 = &SetCurrentLength;
            vtable->GetMaxLength_8 = &GetMaxLength;
        }

        [ComImport, Guid("045FA593-8799-42B8-BC8D-8968C6453507")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows6.0.6000")]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT Lock(byte** ppbBuffer, [Optional] uint* pcbMaxLength, [Optional] uint* pcbCurrentLength);

            [PreserveSig]
            HRESULT Unlock();

            [PreserveSig]
            HRESULT GetCurrentLength(uint* pcbCurrentLength);

            [PreserveSig]
            HRESULT SetCurrentLength(uint cbCurrentLength);

            [PreserveSig]
            HRESULT GetMaxLength(uint* pcbMaxLength);
        }

        internal unsafe struct Vtbl
        {
#pragma warning disable CS0169
            internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, Guid*, void**, HRESULT> QueryInterface_1;

            internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint> AddRef_2;

            internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint> Release_3;

            internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, byte**, uint*, uint*, HRESULT> Lock_4;

            internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, HRESULT> Unlock_5;

            internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint*, HRESULT> GetCurrentLength_6;

            internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint, HRESULT> SetCurrentLength_7;

            internal delegate* unmanaged[Stdcall]<IMFMediaBuffer*, uint*, HRESULT> GetMaxLength_8;
#pragma warning restore CS0169
        }
    }
    #endregion

    internal unsafe partial struct IMFMediaBuffer
    {
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT Lock(IMFMediaBuffer* pThis, byte** ppbBuffer, [Optional] uint* pcbMaxLength, [Optional] uint* pcbCurrentLength)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaBuffer, IMFMediaBuffer.Interface>(pThis, out IMFMediaBuffer.Interface managedObject);
                if (hr.Failed)
                    return hr;

                return managedObject.Lock(ppbBuffer, pcbMaxLength, pcbCurrentLength);
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT Unlock(IMFMediaBuffer* pThis)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaBuffer, IMFMediaBuffer.Interface>(pThis, out IMFMediaBuffer.Interface managedObject);
                if (hr.Failed)
                    return hr;

                return managedObject.Unlock();
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetCurrentLength(IMFMediaBuffer* pThis, uint* pcbCurrentLength)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaBuffer, IMFMediaBuffer.Interface>(pThis, out IMFMediaBuffer.Interface managedObject);
                if (hr.Failed)
                    return hr;

                return managedObject.GetCurrentLength(pcbCurrentLength);
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT SetCurrentLength(IMFMediaBuffer* pThis, uint cbCurrentLength)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaBuffer, IMFMediaBuffer.Interface>(pThis, out IMFMediaBuffer.Interface managedObject);
                if (hr.Failed)
                    return hr;

                return managedObject.SetCurrentLength(cbCurrentLength);
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetMaxLength(IMFMediaBuffer* pThis, uint* pcbMaxLength)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<IMFMediaBuffer, IMFMediaBuffer.Interface>(pThis, out IMFMediaBuffer.Interface managedObject);
                if (hr.Failed)
                    return hr;

                return managedObject.GetMaxLength(pcbMaxLength);
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
        }
    }

    internal unsafe partial struct IMFMediaBuffer  // methods
    {
        internal void Lock(byte** ppbBuffer, [Optional] uint* pcbMaxLength, [Optional] uint* pcbCurrentLength)
        {
            ((Vtbl*)lpVtbl)->Lock_4((IMFMediaBuffer*)Unsafe.AsPointer(ref this), ppbBuffer, pcbMaxLength, pcbCurrentLength).ThrowOnFailure();
        }

        internal void GetCurrentLength(uint* pcbCurrentLength)
        {
            ((Vtbl*)lpVtbl)->GetCurrentLength_6((IMFMediaBuffer*)Unsafe.AsPointer(ref this), pcbCurrentLength).ThrowOnFailure();
        }

        internal void GetMaxLength(uint* pcbMaxLength)
        {
            ((Vtbl*)lpVtbl)->GetMaxLength_8((IMFMediaBuffer*)Unsafe.AsPointer(ref this), pcbMaxLength).ThrowOnFailure();
        }

        /// <inheritdoc cref="Lock(byte**, uint*, uint*)" />
        internal void Lock(out byte* ppbBuffer, uint* pcbMaxLength, uint* pcbCurrentLength)
        {
            fixed (byte** ppbBuffer_local = &ppbBuffer)
            {
                this.Lock(ppbBuffer_local, pcbMaxLength, pcbCurrentLength);
            }
        }

        /// <inheritdoc cref="GetCurrentLength(uint*)" />
        internal void GetCurrentLength(out uint pcbCurrentLength)
        {
            fixed (uint* pcbCurrentLength_local = &pcbCurrentLength)
            {
                this.GetCurrentLength(pcbCurrentLength_local);
            }
        }

        /// <inheritdoc cref="GetMaxLength(uint*)" />
        internal void GetMaxLength(out uint pcbMaxLength)
        {
            fixed (uint* pcbMaxLength_local = &pcbMaxLength)
            {
                this.GetMaxLength(pcbMaxLength_local);
            }
        }
    }

    internal unsafe partial struct IMFMediaBuffer  // IUnknown
    {
        internal HRESULT QueryInterface(Guid* riid, void** ppvObject)
        {
            return ((Vtbl*)lpVtbl)->QueryInterface_1((IMFMediaBuffer*)Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        /// <inheritdoc cref="IVTable{TSelf, TVtbl}.QueryInterface(Guid*, void**)" />
        /// <remarks>
        /// <para><see href="https://learn.microsoft.com/windows/win32/api/unknwn/nf-unknwn-iunknown-queryinterface">Learn more about this API from docs.microsoft.com</see>.</para>
        /// </remarks>
        internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            fixed (void** ppvObject_local = &ppvObject)
            fixed (Guid* riid_local = &riid)
            {
                return this.QueryInterface(riid_local, ppvObject_local);
            }
        }

        /// <inheritdoc cref="QueryInterface(Guid*, void**)" />
        internal HRESULT QueryInterface<T>(out T* ppv)
            where T : unmanaged
        {
            var iid = typeof(T).GUID;
            void* ptr;
            var hr = this.QueryInterface(&iid, &ptr);
            ppv = hr.Succeeded ? (T*)ptr : null;
            return hr;
        }
    }
}
