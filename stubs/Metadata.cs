// Stand-in for the Windows Imaging Component's metadata query reader and writer
// (IWICMetadataQueryReader, IWICMetadataQueryWriter): one block of image metadata. WIC is part of
// Windows and is not here; the block keeps its container format, its location and the values set
// by query name, and hands them back.
using System;
using System.Collections.Generic;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;
using Windows.Win32.System.Com.StructuredStorage;

namespace Stubs
{
    internal sealed unsafe class Metadata(Guid containerFormat, string location, Guid vendor = default) : IWICMetadataQueryWriter.Interface
    {
        internal const int WINCODEC_ERR_PROPERTYNOTFOUND = unchecked((int)0x88982F40);

        private readonly Dictionary<string, PROPVARIANT> items = [];

        internal Guid Vendor => vendor;

        /// <summary>A writer holding a copy of another block's format, location and items.</summary>
        internal Metadata Copy(Guid vendor)
        {
            var copy = new Metadata(containerFormat, location, vendor);
            foreach (var item in items)
                copy.items.Add(item.Key, item.Value);
            return copy;
        }

        public HRESULT GetContainerFormat(Guid* pguidContainerFormat)
        {
            *pguidContainerFormat = containerFormat;
            return HRESULT.S_OK;
        }

        public HRESULT GetLocation(uint cchMaxLength, PWSTR wzNamespace, uint* pcchActualLength) => CodecInfo.Copy(location, cchMaxLength, wzNamespace, pcchActualLength);

        /// <summary>Copies the value out; with no value to fill, only says whether the name is there.</summary>
        public HRESULT GetMetadataByName(PCWSTR wzName, PROPVARIANT* pvarValue)
        {
            if (!items.TryGetValue(wzName.ToString() ?? "", out PROPVARIANT value))
                return WINCODEC_ERR_PROPERTYNOTFOUND;
            if (pvarValue is not null)
                *pvarValue = value;
            return HRESULT.S_OK;
        }

        public HRESULT GetEnumerator(IEnumString** ppIEnumString) => throw new NotImplementedException();

        public HRESULT SetMetadataByName(PCWSTR wzName, PROPVARIANT* pvarValue)
        {
            items[wzName.ToString() ?? ""] = *pvarValue;
            return HRESULT.S_OK;
        }

        public HRESULT RemoveMetadataByName(PCWSTR wzName) => items.Remove(wzName.ToString() ?? "") ? HRESULT.S_OK : WINCODEC_ERR_PROPERTYNOTFOUND;
    }
}
