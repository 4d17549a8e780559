using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>
    /// An activation object (IMFActivate), an attribute store that can create the object it describes.
    /// </summary>
    [Guid("7FEE9E9A-4A89-47A6-899C-B6A53A70FB67")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe partial struct IMFActivate
    {
        private void** lpVtbl;

        /// <summary>
        /// A [ComImport] interface's vtable holds only its own declarations, so the 30 IMFAttributes methods are redeclared with new, in order (slots 3-32), before IMFActivate's own three (slots 33-35).
        /// </summary>
        [ComImport, Guid("7FEE9E9A-4A89-47A6-899C-B6A53A70FB67")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface Interface : IMFAttributes.Interface
        {
            [PreserveSig]
            new HRESULT GetItem(Guid* guidKey, [Optional] PROPVARIANT* pValue);

            [PreserveSig]
            new HRESULT GetItemType(Guid* guidKey, MF_ATTRIBUTE_TYPE* pType);

            [PreserveSig]
            new HRESULT CompareItem(Guid* guidKey, PROPVARIANT* Value, BOOL* pbResult);

            [PreserveSig]
            new HRESULT Compare(IMFAttributes* pTheirs, MF_ATTRIBUTES_MATCH_TYPE MatchType, BOOL* pbResult);

            [PreserveSig]
            new HRESULT GetUINT32(Guid* guidKey, uint* punValue);

            [PreserveSig]
            new HRESULT GetUINT64(Guid* guidKey, ulong* punValue);

            [PreserveSig]
            new HRESULT GetDouble(Guid* guidKey, double* pfValue);

            [PreserveSig]
            new HRESULT GetGUID(Guid* guidKey, Guid* pguidValue);

            [PreserveSig]
            new HRESULT GetStringLength(Guid* guidKey, uint* pcchLength);

            [PreserveSig]
            new HRESULT GetString(Guid* guidKey, PWSTR pwszValue, uint cchBufSize, [Optional] uint* pcchLength);

            [PreserveSig]
            new HRESULT GetAllocatedString(Guid* guidKey, PWSTR* ppwszValue, uint* pcchLength);

            [PreserveSig]
            new HRESULT GetBlobSize(Guid* guidKey, uint* pcbBlobSize);

            [PreserveSig]
            new HRESULT GetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize, [Optional] uint* pcbBlobSize);

            [PreserveSig]
            new HRESULT GetAllocatedBlob(Guid* guidKey, byte** ppBuf, uint* pcbSize);

            [PreserveSig]
            new HRESULT GetUnknown(Guid* guidKey, Guid* riid, void** ppv);

            [PreserveSig]
            new HRESULT SetItem(Guid* guidKey, PROPVARIANT* Value);

            [PreserveSig]
            new HRESULT DeleteItem(Guid* guidKey);

            [PreserveSig]
            new HRESULT DeleteAllItems();

            [PreserveSig]
            new HRESULT SetUINT32(Guid* guidKey, uint unValue);

            [PreserveSig]
            new HRESULT SetUINT64(Guid* guidKey, ulong unValue);

            [PreserveSig]
            new HRESULT SetDouble(Guid* guidKey, double fValue);

            [PreserveSig]
            new HRESULT SetGUID(Guid* guidKey, Guid* guidValue);

            [PreserveSig]
            new HRESULT SetString(Guid* guidKey, PCWSTR wszValue);

            [PreserveSig]
            new HRESULT SetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize);

            [PreserveSig]
            new HRESULT SetUnknown(Guid* guidKey, [Optional] IUnknown* pUnknown);

            [PreserveSig]
            new HRESULT LockStore();

            [PreserveSig]
            new HRESULT UnlockStore();

            [PreserveSig]
            new HRESULT GetCount(uint* pcItems);

            [PreserveSig]
            new HRESULT GetItemByIndex(uint unIndex, Guid* pguidKey, [Optional] PROPVARIANT* pValue);

            [PreserveSig]
            new HRESULT CopyAllItems(IMFAttributes* pDest);

            [PreserveSig]
            HRESULT ActivateObject(Guid* riid, void** ppv);

            [PreserveSig]
            HRESULT ShutdownObject();

            [PreserveSig]
            HRESULT DetachObject();
        }
    }
}
