// Stand-in for Media Foundation's source reader (IMFSourceReader) over a media source with a few
// streams, such as a camera. Media Foundation is part of Windows and is not here; the reader keeps each
// stream's selection and media type, the position it was last given, and the presentation attributes
// and services it holds, and answers from them.
using System;
using System.Collections.Generic;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;
using Windows.Win32.System.Com.StructuredStorage;

namespace Stubs
{
    /// <summary>A reader with one stream per entry of selected, each selected or not.</summary>
    internal sealed unsafe class SourceReader(params bool[] selected) : IMFSourceReader.Interface
    {
        /// <summary>The stream index that names the media source itself.</summary>
        internal const uint MF_SOURCE_READER_MEDIASOURCE = 0xFFFFFFFF;
        internal const int MF_E_INVALIDSTREAMNUMBER = unchecked((int)0xC00D36B3);
        internal const int MF_E_UNSUPPORTED_SERVICE = unchecked((int)0xC00D36BA);

        /// <summary>Each stream's current media type, kept as given.</summary>
        internal IMFMediaType*[] MediaTypes { get; } = new IMFMediaType*[selected.Length];

        internal Guid TimeFormat { get; private set; }

        internal PROPVARIANT Position { get; private set; }

        /// <summary>By stream (or MF_SOURCE_READER_MEDIASOURCE) and attribute.</summary>
        internal Dictionary<(uint Stream, Guid Key), PROPVARIANT> PresentationAttributes { get; } = new();

        /// <summary>By stream (or MF_SOURCE_READER_MEDIASOURCE) and service; each is served for the IID asked.</summary>
        internal Dictionary<(uint Stream, Guid Service), object> Services { get; } = new();

        private bool HasStream(uint stream, bool orSource = false) => stream < selected.Length || orSource && stream == MF_SOURCE_READER_MEDIASOURCE;

        public HRESULT GetStreamSelection(uint dwStreamIndex, BOOL* pfSelected)
        {
            if (!HasStream(dwStreamIndex))
                return MF_E_INVALIDSTREAMNUMBER;
            *pfSelected = selected[dwStreamIndex];
            return HRESULT.S_OK;
        }

        public HRESULT SetStreamSelection(uint dwStreamIndex, BOOL fSelected)
        {
            if (!HasStream(dwStreamIndex))
                return MF_E_INVALIDSTREAMNUMBER;
            selected[dwStreamIndex] = fSelected;
            return HRESULT.S_OK;
        }

        public HRESULT GetNativeMediaType(uint dwStreamIndex, uint dwMediaTypeIndex, IMFMediaType** ppMediaType) => throw new NotImplementedException();

        public HRESULT GetCurrentMediaType(uint dwStreamIndex, IMFMediaType** ppMediaType) => throw new NotImplementedException();

        public HRESULT SetCurrentMediaType(uint dwStreamIndex, uint* pdwReserved, IMFMediaType* pMediaType)
        {
            if (!HasStream(dwStreamIndex))
                return MF_E_INVALIDSTREAMNUMBER;
            MediaTypes[dwStreamIndex] = pMediaType;
            return HRESULT.S_OK;
        }

        public HRESULT SetCurrentPosition(Guid* guidTimeFormat, PROPVARIANT* varPosition)
        {
            TimeFormat = *guidTimeFormat;
            Position = *varPosition;
            return HRESULT.S_OK;
        }

        public HRESULT ReadSample(uint dwStreamIndex, uint dwControlFlags, uint* pdwActualStreamIndex, uint* pdwStreamFlags, long* pllTimestamp, IMFSample** ppSample) => throw new NotImplementedException();

        public HRESULT Flush(uint dwStreamIndex) => throw new NotImplementedException();

        public HRESULT GetServiceForStream(uint dwStreamIndex, Guid* guidService, Guid* riid, void** ppvObject)
        {
            *ppvObject = null;
            if (!HasStream(dwStreamIndex, orSource: true))
                return MF_E_INVALIDSTREAMNUMBER;
            if (!Services.TryGetValue((dwStreamIndex, *guidService), out object? service))
                return MF_E_UNSUPPORTED_SERVICE;
            return Com.Query(service, riid, ppvObject);
        }

        public HRESULT GetPresentationAttribute(uint dwStreamIndex, Guid* guidAttribute, PROPVARIANT* pvarAttribute)
        {
            if (!HasStream(dwStreamIndex, orSource: true))
                return MF_E_INVALIDSTREAMNUMBER;
            if (!PresentationAttributes.TryGetValue((dwStreamIndex, *guidAttribute), out PROPVARIANT value))
                return Activate.MF_E_ATTRIBUTENOTFOUND;
            *pvarAttribute = value;
            return HRESULT.S_OK;
        }
    }
}
