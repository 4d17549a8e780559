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
			fixed (uint* puiHeightLocal = &puiHeight)
			{
				fixed (uint* puiWidthLocal = &puiWidth)
				{
					return @this.GetSize(puiWidthLocal, puiHeightLocal);
				}
			}
		}

		/// <inheritdoc cref="IWICBitmapSource.GetPixelFormat(Guid*)" />
		internal static HRESULT GetPixelFormat(this Graphics.Imaging.IWICFormatConverter.Interface @this, out Guid pPixelFormat)
		{
			fixed (Guid* pPixelFormatLocal = &pPixelFormat)
			{
				return @this.GetPixelFormat(pPixelFormatLocal);
			}
		}

		/// <inheritdoc cref="IWICBitmapSource.GetResolution(double*, double*)" />
		internal static HRESULT GetResolution(this Graphics.Imaging.IWICFormatConverter.Interface @this, out double pDpiX, out double pDpiY)
		{
			fixed (double* pDpiYLocal = &pDpiY)
			{
				fixed (double* pDpiXLocal = &pDpiX)
				{
					return @this.GetResolution(pDpiXLocal, pDpiYLocal);
				}
			}
		}

		/// <inheritdoc cref="IWICBitmapSource.CopyPixels(WICRect*, uint, uint, byte*)" />
		internal static HRESULT CopyPixels(this Graphics.Imaging.IWICFormatConverter.Interface @this, in WICRect prc, uint cbStride, Span<byte> pbBuffer)
		{
			fixed (byte* pbBufferLocal = &MemoryMarshal.GetReference(pbBuffer))
			{
				fixed (WICRect* prcLocal = &prc)
				{
					return @this.CopyPixels(prcLocal, cbStride, (uint)pbBuffer.Length, pbBufferLocal);
				}
			}
		}

		/// <inheritdoc cref="IWICFormatConverter.Initialize(IWICBitmapSource, Guid*, WICBitmapDitherType, IWICPalette, double, WICBitmapPaletteType)" />
		internal static HRESULT Initialize(this Graphics.Imaging.IWICFormatConverter.Interface @this, Graphics.Imaging.IWICBitmapSource* pISource, in Guid dstFormat, WICBitmapDitherType dither, Graphics.Imaging.IWICPalette* pIPalette, double alphaThresholdPercent, WICBitmapPaletteType paletteTranslate)
		{
			fixed (Guid* dstFormatLocal = &dstFormat)
			{
				return @this.Initialize(pISource, dstFormatLocal, dither, pIPalette, alphaThresholdPercent, paletteTranslate);
			}
		}

		/// <inheritdoc cref="IWICFormatConverter.CanConvert(Guid*, Guid*, BOOL*)" />
		internal static HRESULT CanConvert(this Graphics.Imaging.IWICFormatConverter.Interface @this, in Guid srcPixelFormat, in Guid dstPixelFormat, out BOOL pfCanConvert)
		{
			fixed (BOOL* pfCanConvertLocal = &pfCanConvert)
			{
				fixed (Guid* dstPixelFormatLocal = &dstPixelFormat)
				{
					fixed (Guid* srcPixelFormatLocal = &srcPixelFormat)
					{
						return @this.CanConvert(srcPixelFormatLocal, dstPixelFormatLocal, pfCanConvertLocal);
					}
				}
			}
		}
	}
}
