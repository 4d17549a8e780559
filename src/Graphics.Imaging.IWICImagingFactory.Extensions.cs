using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.System.Com;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Graphics_Imaging_IWICImagingFactory_Extensions
	{
		/// <inheritdoc cref="IWICImagingFactory.CreateDecoderFromStream(IStream, Guid*, WICDecodeOptions, IWICBitmapDecoder)" />
		internal static HRESULT CreateDecoderFromStream(this Graphics.Imaging.IWICImagingFactory.Interface @this, Windows.Win32.System.Com.IStream* pIStream, in Guid pguidVendor, WICDecodeOptions metadataOptions, Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
		{
			fixed (Guid* pguidVendorLocal = &pguidVendor)
			{
				return @this.CreateDecoderFromStream(pIStream, pguidVendorLocal, metadataOptions, ppIDecoder);
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateDecoderFromFileHandle(UIntPtr, Guid*, WICDecodeOptions, IWICBitmapDecoder)" />
		internal static HRESULT CreateDecoderFromFileHandle(this Graphics.Imaging.IWICImagingFactory.Interface @this, nuint hFile, in Guid pguidVendor, WICDecodeOptions metadataOptions, Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
		{
			fixed (Guid* pguidVendorLocal = &pguidVendor)
			{
				return @this.CreateDecoderFromFileHandle(hFile, pguidVendorLocal, metadataOptions, ppIDecoder);
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateComponentInfo(Guid*, IWICComponentInfo*)" />
		internal static HRESULT CreateComponentInfo(this Graphics.Imaging.IWICImagingFactory.Interface @this, in Guid clsidComponent, Graphics.Imaging.IWICComponentInfo** ppIInfo)
		{
			fixed (Guid* clsidComponentLocal = &clsidComponent)
			{
				return @this.CreateComponentInfo(clsidComponentLocal, ppIInfo);
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateDecoder(Guid*, Guid*, IWICBitmapDecoder*)" />
		internal static HRESULT CreateDecoder(this Graphics.Imaging.IWICImagingFactory.Interface @this, in Guid guidContainerFormat, in Guid pguidVendor, Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
		{
			fixed (Guid* pguidVendorLocal = &pguidVendor)
			{
				fixed (Guid* guidContainerFormatLocal = &guidContainerFormat)
				{
					return @this.CreateDecoder(guidContainerFormatLocal, pguidVendorLocal, ppIDecoder);
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateEncoder(Guid*, Guid*, IWICBitmapEncoder*)" />
		internal static HRESULT CreateEncoder(this Graphics.Imaging.IWICImagingFactory.Interface @this, in Guid guidContainerFormat, in Guid pguidVendor, Graphics.Imaging.IWICBitmapEncoder** ppIEncoder)
		{
			fixed (Guid* pguidVendorLocal = &pguidVendor)
			{
				fixed (Guid* guidContainerFormatLocal = &guidContainerFormat)
				{
					return @this.CreateEncoder(guidContainerFormatLocal, pguidVendorLocal, ppIEncoder);
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateBitmap(uint, uint, Guid*, WICBitmapCreateCacheOption, IWICBitmap*)" />
		internal static HRESULT CreateBitmap(this Graphics.Imaging.IWICImagingFactory.Interface @this, uint uiWidth, uint uiHeight, in Guid pixelFormat, WICBitmapCreateCacheOption option, Graphics.Imaging.IWICBitmap** ppIBitmap)
		{
			fixed (Guid* pixelFormatLocal = &pixelFormat)
			{
				return @this.CreateBitmap(uiWidth, uiHeight, pixelFormatLocal, option, ppIBitmap);
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateBitmapFromMemory(uint, uint, Guid*, uint, uint, byte*, IWICBitmap*)" />
		internal static HRESULT CreateBitmapFromMemory(this Graphics.Imaging.IWICImagingFactory.Interface @this, uint uiWidth, uint uiHeight, in Guid pixelFormat, uint cbStride, ReadOnlySpan<byte> pbBuffer, Graphics.Imaging.IWICBitmap** ppIBitmap)
		{
			fixed (byte* pbBufferLocal = &MemoryMarshal.GetReference(pbBuffer))
			{
				fixed (Guid* pixelFormatLocal = &pixelFormat)
				{
					return @this.CreateBitmapFromMemory(uiWidth, uiHeight, pixelFormatLocal, cbStride, (uint)pbBuffer.Length, pbBufferLocal, ppIBitmap);
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateBitmapFromHBITMAP(HBITMAP, HPALETTE, WICBitmapAlphaChannelOption, IWICBitmap*)" />
		internal static HRESULT CreateBitmapFromHBITMAP(this Graphics.Imaging.IWICImagingFactory.Interface @this, SafeHandle hBitmap, SafeHandle hPalette, WICBitmapAlphaChannelOption options, Graphics.Imaging.IWICBitmap** ppIBitmap)
		{
			bool hBitmapAdded = false;
			bool hPaletteAdded = false;
			try
			{
				HBITMAP hBitmapLocal;
				if (hBitmap != null)
				{
					hBitmap.DangerousAddRef(ref hBitmapAdded);
					hBitmapLocal = new HBITMAP(hBitmap.DangerousGetHandle());
				}
				else
				{
					throw new ArgumentNullException("hBitmap");
				}

				HPALETTE hPaletteLocal;
				if (hPalette != null)
				{
					hPalette.DangerousAddRef(ref hPaletteAdded);
					hPaletteLocal = new HPALETTE(hPalette.DangerousGetHandle());
				}
				else
				{
					throw new ArgumentNullException("hPalette");
				}

				return @this.CreateBitmapFromHBITMAP(hBitmapLocal, hPaletteLocal, options, ppIBitmap);
			}
			finally
			{
				if (hBitmapAdded)
				{
					hBitmap.DangerousRelease();
				}

				if (hPaletteAdded)
				{
					hPalette.DangerousRelease();
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateBitmapFromHICON(HICON, IWICBitmap*)" />
		internal static HRESULT CreateBitmapFromHICON(this Graphics.Imaging.IWICImagingFactory.Interface @this, SafeHandle hIcon, Graphics.Imaging.IWICBitmap** ppIBitmap)
		{
			bool hIconAdded = false;
			try
			{
				HICON hIconLocal;
				if (hIcon != null)
				{
					hIcon.DangerousAddRef(ref hIconAdded);
					hIconLocal = new HICON(hIcon.DangerousGetHandle());
				}
				else
				{
					throw new ArgumentNullException("hIcon");
				}

				return @this.CreateBitmapFromHICON(hIconLocal, ppIBitmap);
			}
			finally
			{
				if (hIconAdded)
				{
					hIcon.DangerousRelease();
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateQueryWriter(Guid*, Guid*, IWICMetadataQueryWriter*)" />
		internal static HRESULT CreateQueryWriter(this Graphics.Imaging.IWICImagingFactory.Interface @this, in Guid guidMetadataFormat, in Guid pguidVendor, Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
		{
			fixed (Guid* pguidVendorLocal = &pguidVendor)
			{
				fixed (Guid* guidMetadataFormatLocal = &guidMetadataFormat)
				{
					return @this.CreateQueryWriter(guidMetadataFormatLocal, pguidVendorLocal, ppIQueryWriter);
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateQueryWriterFromReader(IWICMetadataQueryReader, Guid*, IWICMetadataQueryWriter*)" />
		internal static HRESULT CreateQueryWriterFromReader(this Graphics.Imaging.IWICImagingFactory.Interface @this, IWICMetadataQueryReader* pIQueryReader, in Guid pguidVendor, Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
		{
			fixed (Guid* pguidVendorLocal = &pguidVendor)
			{
				return @this.CreateQueryWriterFromReader(pIQueryReader, pguidVendorLocal, ppIQueryWriter);
			}
		}
	}
}
