using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Graphics_Imaging_IWICFormatConverter_Extensions
	{
		/// <inheritdoc cref="IWICBitmapSource.GetSize(uint*, uint*)" />
		internal static HRESULT GetSize(this Graphics.Imaging.IWICFormatConverter.Interface @this, out uint puiWidth, out uint puiHeight)
		{
			fixed (uint* puiHeight2 = &puiHeight)
			{
				fixed (uint* puiWidth2 = &puiWidth)
				{
					return @this.GetSize(puiWidth2, puiHeight2);
				}
			}
		}

		/// <inheritdoc cref="IWICBitmapSource.GetPixelFormat(Guid*)" />
		internal static HRESULT GetPixelFormat(this Graphics.Imaging.IWICFormatConverter.Interface @this, out Guid pPixelFormat)
		{
			fixed (Guid* pPixelFormat2 = &pPixelFormat)
			{
				return @this.GetPixelFormat(pPixelFormat2);
			}
		}

		/// <inheritdoc cref="IWICBitmapSource.GetResolution(double*, double*)" />
		internal static HRESULT GetResolution(this Graphics.Imaging.IWICFormatConverter.Interface @this, out double pDpiX, out double pDpiY)
		{
			fixed (double* pDpiY2 = &pDpiY)
			{
				fixed (double* pDpiX2 = &pDpiX)
				{
					return @this.GetResolution(pDpiX2, pDpiY2);
				}
			}
		}

		/// <inheritdoc cref="IWICBitmapSource.CopyPixels(WICRect*, uint, uint, byte*)" />
		internal static HRESULT CopyPixels(this Graphics.Imaging.IWICFormatConverter.Interface @this, in WICRect prc, uint cbStride, Span<byte> pbBuffer)
		{
			fixed (byte* pbBuffer2 = &MemoryMarshal.GetReference(pbBuffer))
			{
				fixed (WICRect* prc2 = &prc)
				{
					return @this.CopyPixels(prc2, cbStride, (uint)pbBuffer.Length, pbBuffer2);
				}
			}
		}

		/// <inheritdoc cref="IWICFormatConverter.Initialize(IWICBitmapSource, Guid*, WICBitmapDitherType, IWICPalette, double, WICBitmapPaletteType)" />
		internal static HRESULT Initialize(this Graphics.Imaging.IWICFormatConverter.Interface @this, Graphics.Imaging.IWICBitmapSource* pISource, in Guid dstFormat, WICBitmapDitherType dither, Graphics.Imaging.IWICPalette* pIPalette, double alphaThresholdPercent, WICBitmapPaletteType paletteTranslate)
		{
			fixed (Guid* dstFormat2 = &dstFormat)
			{
				return @this.Initialize(pISource, dstFormat2, dither, pIPalette, alphaThresholdPercent, paletteTranslate);
			}
		}

		/// <inheritdoc cref="IWICFormatConverter.CanConvert(Guid*, Guid*, BOOL*)" />
		internal static HRESULT CanConvert(this Graphics.Imaging.IWICFormatConverter.Interface @this, in Guid srcPixelFormat, in Guid dstPixelFormat, out BOOL pfCanConvert)
		{
			fixed (BOOL* pfCanConvert2 = &pfCanConvert)
			{
				fixed (Guid* dstPixelFormat2 = &dstPixelFormat)
				{
					fixed (Guid* srcPixelFormat2 = &srcPixelFormat)
					{
						return @this.CanConvert(srcPixelFormat2, dstPixelFormat2, pfCanConvert2);
					}
				}
			}
		}
	}
}
