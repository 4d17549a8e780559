// Stand-in for the Windows Imaging Component's colour context (IWICColorContext). WIC is part of
// Windows and is not here; the context keeps the ICC profile bytes (from memory or read from a file)
// or the EXIF colour space it is initialised with, and gives them back with its type.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Stubs
{
    internal sealed unsafe class ColorContext : IWICColorContext.Interface
    {
        private byte[] profile = [];
        private uint exifColorSpace;
        private WICColorContextType type = WICColorContextType.WICColorContextUninitialized;

        /// <summary>A file that cannot be read answers the HRESULT of the failure (e.g. 0x80070002, file not found).</summary>
        public HRESULT InitializeFromFilename(PCWSTR wzFilename) =>
            wzFilename.Value is null ? BitmapSource.E_INVALIDARG : BitmapSource.Answer(() => Keep(File.ReadAllBytes(wzFilename.ToString()!)));

        public HRESULT InitializeFromMemory(byte* pbBuffer, uint cbBufferSize)
        {
            Keep(new ReadOnlySpan<byte>(pbBuffer, (int)cbBufferSize).ToArray());
            return HRESULT.S_OK;
        }

        public HRESULT InitializeFromExifColorSpace(uint value)
        {
            // EXIF names two colour spaces: 1 is sRGB, 2 is Adobe RGB.
            if (value is not (1 or 2))
                return BitmapSource.E_INVALIDARG;
            exifColorSpace = value;
            profile = [];
            type = WICColorContextType.WICColorContextExifColorSpace;
            return HRESULT.S_OK;
        }

        public HRESULT GetType(WICColorContextType* pType)
        {
            *pType = type;
            return HRESULT.S_OK;
        }

        /// <summary>Gives the size needed, and the bytes when a buffer is given.</summary>
        public HRESULT GetProfileBytes(uint cbBuffer, byte* pbBuffer, uint* pcbActual)
        {
            *pcbActual = (uint)profile.Length;
            if (pbBuffer is null)
                return HRESULT.S_OK;
            if (cbBuffer < profile.Length)
                return BitmapSource.WINCODEC_ERR_INSUFFICIENTBUFFER;
            profile.CopyTo(new Span<byte>(pbBuffer, profile.Length));
            return HRESULT.S_OK;
        }

        public HRESULT GetExifColorSpace(uint* pValue)
        {
            *pValue = exifColorSpace;
            return HRESULT.S_OK;
        }

        private void Keep(byte[] bytes)
        {
            profile = bytes;
            exifColorSpace = 0;
            type = WICColorContextType.WICColorContextProfile;
        }
    }
}
