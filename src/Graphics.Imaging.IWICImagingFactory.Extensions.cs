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
			fixed (Guid* pguidVendor2 = &pguidVendor)
			{
				return @this.CreateDecoderFromStream(pIStream, pguidVendor2, metadataOptions, ppIDecoder);
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateDecoderFromFileHandle(UIntPtr, Guid*, WICDecodeOptions, IWICBitmapDecoder)" />
		internal static HRESULT CreateDecoderFromFileHandle(this Graphics.Imaging.IWICImagingFactory.Interface @this, nuint hFile, in Guid pguidVendor, WICDecodeOptions metadataOptions, Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
		{
			fixed (Guid* pguidVendor2 = &pguidVendor)
			{
				return @this.CreateDecoderFromFileHandle(hFile, pguidVendor2, metadataOptions, ppIDecoder);
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateComponentInfo(Guid*, IWICComponentInfo*)" />
		internal static HRESULT CreateComponentInfo(this Graphics.Imaging.IWICImagingFactory.Interface @this, in Guid clsidComponent, Graphics.Imaging.IWICComponentInfo** ppIInfo)
		{
			fixed (Guid* clsidComponent2 = &clsidComponent)
			{
				return @this.CreateComponentInfo(clsidComponent2, ppIInfo);
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateDecoder(Guid*, Guid*, IWICBitmapDecoder*)" />
		internal static HRESULT CreateDecoder(this Graphics.Imaging.IWICImagingFactory.Interface @this, in Guid guidContainerFormat, in Guid pguidVendor, Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
		{
			fixed (Guid* pguidVendor2 = &pguidVendor)
			{
				fixed (Guid* guidContainerFormat2 = &guidContainerFormat)
				{
					return @this.CreateDecoder(guidContainerFormat2, pguidVendor2, ppIDecoder);
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateEncoder(Guid*, Guid*, IWICBitmapEncoder*)" />
		internal static HRESULT CreateEncoder(this Graphics.Imaging.IWICImagingFactory.Interface @this, in Guid guidContainerFormat, in Guid pguidVendor, Graphics.Imaging.IWICBitmapEncoder** ppIEncoder)
		{
			fixed (Guid* pguidVendor2 = &pguidVendor)
			{
				fixed (Guid* guidContainerFormat2 = &guidContainerFormat)
				{
					return @this.CreateEncoder(guidContainerFormat2, pguidVendor2, ppIEncoder);
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateBitmap(uint, uint, Guid*, WICBitmapCreateCacheOption, IWICBitmap*)" />
		internal static HRESULT CreateBitmap(this Graphics.Imaging.IWICImagingFactory.Interface @this, uint uiWidth, uint uiHeight, in Guid pixelFormat, WICBitmapCreateCacheOption option, Graphics.Imaging.IWICBitmap** ppIBitmap)
		{
			fixed (Guid* pixelFormat2 = &pixelFormat)
			{
				return @this.CreateBitmap(uiWidth, uiHeight, pixelFormat2, option, ppIBitmap);
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateBitmapFromMemory(uint, uint, Guid*, uint, uint, byte*, IWICBitmap*)" />
		internal static HRESULT CreateBitmapFromMemory(this Graphics.Imaging.IWICImagingFactory.Interface @this, uint uiWidth, uint uiHeight, in Guid pixelFormat, uint cbStride, ReadOnlySpan<byte> pbBuffer, Graphics.Imaging.IWICBitmap** ppIBitmap)
		{
			fixed (byte* pbBuffer2 = &MemoryMarshal.GetReference(pbBuffer))
			{
				fixed (Guid* pixelFormat2 = &pixelFormat)
				{
					return @this.CreateBitmapFromMemory(uiWidth, uiHeight, pixelFormat2, cbStride, (uint)pbBuffer.Length, pbBuffer2, ppIBitmap);
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateBitmapFromHBITMAP(HBITMAP, HPALETTE, WICBitmapAlphaChannelOption, IWICBitmap*)" />
		internal static HRESULT CreateBitmapFromHBITMAP(this Graphics.Imaging.IWICImagingFactory.Interface @this, SafeHandle hBitmap, SafeHandle hPalette, WICBitmapAlphaChannelOption options, Graphics.Imaging.IWICBitmap** ppIBitmap)
		{
			bool success = false;
			bool success2 = false;
			try
			{
				HBITMAP hBitmap2;
				if (hBitmap != null)
				{
					hBitmap.DangerousAddRef(ref success);
					hBitmap2 = new HBITMAP(hBitmap.DangerousGetHandle());
				}
				else
				{
					throw new ArgumentNullException("hBitmap");
				}

				HPALETTE hPalette2;
				if (hPalette != null)
				{
					hPalette.DangerousAddRef(ref success2);
					hPalette2 = new HPALETTE(hPalette.DangerousGetHandle());
				}
				else
				{
					throw new ArgumentNullException("hPalette");
				}

				return @this.CreateBitmapFromHBITMAP(hBitmap2, hPalette2, options, ppIBitmap);
			}
			finally
			{
				if (success)
				{
					hBitmap.DangerousRelease();
				}

				if (success2)
				{
					hPalette.DangerousRelease();
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateBitmapFromHICON(HICON, IWICBitmap*)" />
		internal static HRESULT CreateBitmapFromHICON(this Graphics.Imaging.IWICImagingFactory.Interface @this, SafeHandle hIcon, Graphics.Imaging.IWICBitmap** ppIBitmap)
		{
			bool success = false;
			try
			{
				HICON hIcon2;
				if (hIcon != null)
				{
					hIcon.DangerousAddRef(ref success);
					hIcon2 = new HICON(hIcon.DangerousGetHandle());
				}
				else
				{
					throw new ArgumentNullException("hIcon");
				}

				return @this.CreateBitmapFromHICON(hIcon2, ppIBitmap);
			}
			finally
			{
				if (success)
				{
					hIcon.DangerousRelease();
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateQueryWriter(Guid*, Guid*, IWICMetadataQueryWriter*)" />
		internal static HRESULT CreateQueryWriter(this Graphics.Imaging.IWICImagingFactory.Interface @this, in Guid guidMetadataFormat, in Guid pguidVendor, Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
		{
			fixed (Guid* pguidVendor2 = &pguidVendor)
			{
				fixed (Guid* guidMetadataFormat2 = &guidMetadataFormat)
				{
					return @this.CreateQueryWriter(guidMetadataFormat2, pguidVendor2, ppIQueryWriter);
				}
			}
		}

		/// <inheritdoc cref="IWICImagingFactory.CreateQueryWriterFromReader(IWICMetadataQueryReader, Guid*, IWICMetadataQueryWriter*)" />
		internal static HRESULT CreateQueryWriterFromReader(this Graphics.Imaging.IWICImagingFactory.Interface @this, IWICMetadataQueryReader* pIQueryReader, in Guid pguidVendor, Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
		{
			fixed (Guid* pguidVendor2 = &pguidVendor)
			{
				return @this.CreateQueryWriterFromReader(pIQueryReader, pguidVendor2, ppIQueryWriter);
			}
		}
	}
}
