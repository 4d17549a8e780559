// Stand-in for the Windows Imaging Component's decoded frame (IWICBitmapFrameDecode): one image of
// a decoded file. WIC is part of Windows and is not here; the frame keeps the pixels, size, format
// and resolution of the bitmap it is made from, and the colour profiles embedded with it.
using System;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Stubs
{
    internal sealed unsafe class FrameDecode : BitmapSource, IWICBitmapFrameDecode.Interface
    {
        private readonly byte[][] profiles;

        internal FrameDecode(IWICBitmapSource.Interface source, params byte[][] profiles)
        {
            var read = Read(source);
            SetPixels(read.Width, read.Height, read.PixelFormat, read.Pixels);
            (DpiX, DpiY) = (read.DpiX, read.DpiY);
            this.profiles = profiles;
        }

        public HRESULT GetMetadataQueryReader(IWICMetadataQueryReader** ppIMetadataQueryReader) => throw new NotImplementedException();

        /// <summary>
        /// Reports how many colour contexts the frame has; given the caller's contexts (made by the
        /// factory), initialises the first cCount of them with the frame's profiles.
        /// </summary>
        public HRESULT GetColorContexts(uint cCount, IWICColorContext** ppIColorContexts, uint* pcActualCount)
        {
            *pcActualCount = (uint)profiles.Length;
            for (int i = 0; ppIColorContexts is not null && i < Math.Min(cCount, profiles.Length); i++)
            {
                fixed (byte* profile = profiles[i])
                {
                    HRESULT hr = Com.Unwrap<IWICColorContext, IWICColorContext.Interface>(ppIColorContexts[i]).InitializeFromMemory(profile, (uint)profiles[i].Length);
                    if (hr.Failed)
                        return hr;
                }
            }
            return HRESULT.S_OK;
        }

        public HRESULT GetThumbnail(IWICBitmapSource** ppIThumbnail) => throw new NotImplementedException();
    }
}
