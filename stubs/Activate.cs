// Stand-in for Media Foundation's attribute store and activation object (IMFAttributes, IMFActivate),
// such as a capture device found by enumeration. Media Foundation is part of Windows and is not here;
// this keeps typed items by key, hands them back, and activates the object it was given.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;
using Windows.Win32.System.Variant;

namespace Stubs
{
    internal sealed unsafe class Activate(object? target = null) : IMFActivate.Interface
    {
        internal const int MF_E_ATTRIBUTENOTFOUND = unchecked((int)0xC00D36E6);
        internal const int MF_E_INVALIDTYPE = unchecked((int)0xC00D36B4);
        internal const int E_NOT_SUFFICIENT_BUFFER = unchecked((int)0x8007007A);
        internal const int E_INVALIDARG = unchecked((int)0x80070057);

        /// <summary>Values are uint, ulong, double, Guid, string or byte[], in the order they were first set.</summary>
        private readonly OrderedDictionary<Guid, object> items = new();

        private HRESULT Find<T>(Guid* key, out T value)
        {
            value = default!;
            if (!items.TryGetValue(*key, out object? item))
                return MF_E_ATTRIBUTENOTFOUND;
            if (item is not T typed)
                return MF_E_INVALIDTYPE;
            value = typed;
            return HRESULT.S_OK;
        }

        private HRESULT Get<T>(Guid* key, T* result)
            where T : unmanaged
        {
            HRESULT hr = Find(key, out T value);
            if (hr.Succeeded)
                *result = value;
            return hr;
        }

        private HRESULT Set(Guid* key, object value)
        {
            items[*key] = value;
            return HRESULT.S_OK;
        }

        /// <summary>The PROPVARIANT here carries UINT32 and UINT64 values only.</summary>
        private static PROPVARIANT ToPropVariant(object value) => value switch
        {
            uint u => new PROPVARIANT { vt = VARENUM.VT_UI4, Anonymous = { ulVal = u } },
            ulong u => new PROPVARIANT { vt = VARENUM.VT_UI8, Anonymous = { uhVal = u } },
            _ => throw new NotImplementedException(),
        };

        /// <summary>
        /// Only UINT32 and UINT64 items can be read back as a PROPVARIANT in this stub, and any
        /// other stored type throws NotImplementedException, whereas Media Foundation returns the
        /// item whatever its type.
        /// </summary>
        public HRESULT GetItem(Guid* guidKey, PROPVARIANT* pValue)
        {
            HRESULT hr = Find(guidKey, out object value);
            if (hr.Succeeded && pValue is not null)
                *pValue = ToPropVariant(value);
            return hr;
        }

        public HRESULT GetItemType(Guid* guidKey, MF_ATTRIBUTE_TYPE* pType)
        {
            HRESULT hr = Find(guidKey, out object value);
            if (hr.Succeeded)
            {
                *pType = value switch
                {
                    uint => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_UINT32,
                    ulong => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_UINT64,
                    double => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_DOUBLE,
                    Guid => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_GUID,
                    string => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_STRING,
                    _ => MF_ATTRIBUTE_TYPE.MF_ATTRIBUTE_BLOB,
                };
            }
            return hr;
        }

        /// <summary>
        /// This member and the others that throw NotImplementedException (Compare,
        /// GetAllocatedBlob, GetUnknown, SetUnknown, LockStore, UnlockStore, CopyAllItems,
        /// ShutdownObject, DetachObject) have no behaviour in this stub, while Media Foundation's
        /// attribute store and activation object implement them.
        /// </summary>
        public HRESULT CompareItem(Guid* guidKey, PROPVARIANT* Value, BOOL* pbResult) => throw new NotImplementedException();

        public HRESULT Compare(IMFAttributes* pTheirs, MF_ATTRIBUTES_MATCH_TYPE MatchType, BOOL* pbResult) => throw new NotImplementedException();

        public HRESULT GetUINT32(Guid* guidKey, uint* punValue) => Get(guidKey, punValue);

        public HRESULT GetUINT64(Guid* guidKey, ulong* punValue) => Get(guidKey, punValue);

        public HRESULT GetDouble(Guid* guidKey, double* pfValue) => Get(guidKey, pfValue);

        public HRESULT GetGUID(Guid* guidKey, Guid* pguidValue) => Get(guidKey, pguidValue);

        public HRESULT GetStringLength(Guid* guidKey, uint* pcchLength)
        {
            HRESULT hr = Find(guidKey, out string value);
            if (hr.Succeeded)
                *pcchLength = (uint)value.Length;
            return hr;
        }

        public HRESULT GetString(Guid* guidKey, PWSTR pwszValue, uint cchBufSize, uint* pcchLength)
        {
            HRESULT hr = Find(guidKey, out string value);
            if (hr.Failed)
                return hr;
            // The buffer takes the string and its terminating null.
            if (cchBufSize <= value.Length)
                return E_NOT_SUFFICIENT_BUFFER;
            value.CopyTo(new Span<char>(pwszValue.Value, value.Length));
            pwszValue.Value[value.Length] = '\0';
            if (pcchLength is not null)
                *pcchLength = (uint)value.Length;
            return HRESULT.S_OK;
        }

        public HRESULT GetAllocatedString(Guid* guidKey, PWSTR* ppwszValue, uint* pcchLength)
        {
            HRESULT hr = Find(guidKey, out string value);
            if (hr.Failed)
                return hr;
            // CoTaskMem, which the caller frees.
            char* copy = (char*)Marshal.AllocCoTaskMem((value.Length + 1) * sizeof(char));
            value.CopyTo(new Span<char>(copy, value.Length));
            copy[value.Length] = '\0';
            *ppwszValue = copy;
            *pcchLength = (uint)value.Length;
            return HRESULT.S_OK;
        }

        public HRESULT GetBlobSize(Guid* guidKey, uint* pcbBlobSize)
        {
            HRESULT hr = Find(guidKey, out byte[] value);
            if (hr.Succeeded)
                *pcbBlobSize = (uint)value.Length;
            return hr;
        }

        public HRESULT GetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize, uint* pcbBlobSize)
        {
            HRESULT hr = Find(guidKey, out byte[] value);
            if (hr.Failed)
                return hr;
            if (cbBufSize < value.Length)
                return E_NOT_SUFFICIENT_BUFFER;
            value.CopyTo(new Span<byte>(pBuf, value.Length));
            if (pcbBlobSize is not null)
                *pcbBlobSize = (uint)value.Length;
            return HRESULT.S_OK;
        }

        public HRESULT GetAllocatedBlob(Guid* guidKey, byte** ppBuf, uint* pcbSize) => throw new NotImplementedException();

        public HRESULT GetUnknown(Guid* guidKey, Guid* riid, void** ppv) => throw new NotImplementedException();

        /// <summary>
        /// Only VT_UI4 and VT_UI8 values are stored here, and any other type throws
        /// NotImplementedException, whereas Media Foundation's SetItem accepts every attribute
        /// type.
        /// </summary>
        public HRESULT SetItem(Guid* guidKey, PROPVARIANT* Value) => Set(guidKey, Value->vt switch
        {
            VARENUM.VT_UI4 => (object)Value->Anonymous.ulVal,
            VARENUM.VT_UI8 => Value->Anonymous.uhVal,
            _ => throw new NotImplementedException(),
        });

        public HRESULT DeleteItem(Guid* guidKey)
        {
            items.Remove(*guidKey);
            return HRESULT.S_OK;
        }

        public HRESULT DeleteAllItems()
        {
            items.Clear();
            return HRESULT.S_OK;
        }

        public HRESULT SetUINT32(Guid* guidKey, uint unValue) => Set(guidKey, unValue);

        public HRESULT SetUINT64(Guid* guidKey, ulong unValue) => Set(guidKey, unValue);

        public HRESULT SetDouble(Guid* guidKey, double fValue) => Set(guidKey, fValue);

        public HRESULT SetGUID(Guid* guidKey, Guid* guidValue) => Set(guidKey, *guidValue);

        public HRESULT SetString(Guid* guidKey, PCWSTR wszValue) => Set(guidKey, new string(wszValue.Value));

        public HRESULT SetBlob(Guid* guidKey, byte* pBuf, uint cbBufSize) => Set(guidKey, new ReadOnlySpan<byte>(pBuf, (int)cbBufSize).ToArray());

        public HRESULT SetUnknown(Guid* guidKey, IUnknown* pUnknown) => throw new NotImplementedException();

        public HRESULT LockStore() => throw new NotImplementedException();

        public HRESULT UnlockStore() => throw new NotImplementedException();

        public HRESULT GetCount(uint* pcItems)
        {
            *pcItems = (uint)items.Count;
            return HRESULT.S_OK;
        }

        public HRESULT GetItemByIndex(uint unIndex, Guid* pguidKey, PROPVARIANT* pValue)
        {
            if (unIndex >= items.Count)
                return E_INVALIDARG;
            (*pguidKey, object value) = items.GetAt((int)unIndex);
            if (pValue is not null)
                *pValue = ToPropVariant(value);
            return HRESULT.S_OK;
        }

        public HRESULT CopyAllItems(IMFAttributes* pDest) => throw new NotImplementedException();

        public HRESULT ActivateObject(Guid* riid, void** ppv) => Com.Query(target, riid, ppv);

        public HRESULT ShutdownObject() => throw new NotImplementedException();

        public HRESULT DetachObject() => throw new NotImplementedException();
    }
}
