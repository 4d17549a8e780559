using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// A key/value store of attributes (IMFAttributes). Only pointers to it are passed around here; managed implementations go through Interface.
    /// </summary>
    [Guid("2CD2D921-C447-44A7-A13C-4ADABFC247E3")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFAttributes
    {
        private void** lpVtbl;

        /// <summary>
        /// All 30 methods in vtable order (slots 3-32), including DeleteAllItems, LockStore, UnlockStore and CopyAllItems that nothing here calls: the runtime dispatches by slot.
        /// </summary>
        [ComImport, Guid("2CD2D921-C447-44A7-A13C-4ADABFC247E3")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface Interface
        {
            [PreserveSig]
            HRESULT GetItem(Guid* guidKey, [Optional] PROPVARIANT* pValue);

            [PreserveSig]
            HRESULT GetItemType(Guid* guidKey, MF_ATTRIBUTE_TYPE* pType);

            [PreserveSig]
            HRESULT CompareItem(Guid* guidKey, PROPVARIANT* Value, BOOL* pbResult);

            [PreserveSig]
            HRESULT Compare(IMFAttributes* pTheirs, MF_ATTRIBUTES_MATCH_TYPE MatchType, BOOL* pbResult);

            [PreserveSig]
            HRESULT GetUINT32(Guid* guidKey, uint* punValue);

            [PreserveSig]
            HRESULT GetUINT64(Guid* guidKey, ulong* punValue);

            [PreserveSig]
            HRESULT GetDouble(Guid* guidKey, double* pfValue);

            [PreserveSig]
            HRESULT GetGUID(Guid* guidKey, Guid* pguidValue);

            [PreserveSig]
            HRESULT GetStringLength(Guid* guidKey, uint* pcchLength);

            [PreserveSig]
            HRESULT GetString(Guid* guidKey, PWSTR pwszValue, uint cchBufSize, [Optional] uint* pcchLength);

            [PreserveSig]
            HRESULT GetAllocatedString(Guid* guidKey, PWSTR* ppwszValue, uint* pcchLength);

            [PreserveSig]
            HRESULT GetBlobSize(Guid* guidKey, uint* pcbBlobSize);

            [PreserveSig]
            HRESULT GetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize, [Optional] uint* pcbBlobSize);

            [PreserveSig]
            HRESULT GetAllocatedBlob(Guid* guidKey, byte** ppBuf, uint* pcbSize);

            [PreserveSig]
            HRESULT GetUnknown(Guid* guidKey, Guid* riid, void** ppv);

            [PreserveSig]
            HRESULT SetItem(Guid* guidKey, PROPVARIANT* Value);

            [PreserveSig]
            HRESULT DeleteItem(Guid* guidKey);

            [PreserveSig]
            HRESULT DeleteAllItems();

            [PreserveSig]
            HRESULT SetUINT32(Guid* guidKey, uint unValue);

            [PreserveSig]
            HRESULT SetUINT64(Guid* guidKey, ulong unValue);

            [PreserveSig]
            HRESULT SetDouble(Guid* guidKey, double fValue);

            [PreserveSig]
            HRESULT SetGUID(Guid* guidKey, Guid* guidValue);

            [PreserveSig]
            HRESULT SetString(Guid* guidKey, PCWSTR wszValue);

            [PreserveSig]
            HRESULT SetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize);

            [PreserveSig]
            HRESULT SetUnknown(Guid* guidKey, [Optional] IUnknown* pUnknown);

            [PreserveSig]
            HRESULT LockStore();

            [PreserveSig]
            HRESULT UnlockStore();

            [PreserveSig]
            HRESULT GetCount(uint* pcItems);

            [PreserveSig]
            HRESULT GetItemByIndex(uint unIndex, Guid* pguidKey, [Optional] PROPVARIANT* pValue);

            [PreserveSig]
            HRESULT CopyAllItems(IMFAttributes* pDest);
        }
    }
}
