using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Graphics_Imaging_IWICPalette_Extensions
	{
		/// <inheritdoc cref="IWICPalette.InitializeCustom(uint*, uint)" />
		internal static HRESULT InitializeCustom(this Graphics.Imaging.IWICPalette.Interface @this, ReadOnlySpan<uint> pColors)
		{
			fixed (uint* pColorsLocal = &MemoryMarshal.GetReference(pColors))
			{
				return @this.InitializeCustom(pColorsLocal, (uint)pColors.Length);
			}
		}

		/// <inheritdoc cref="IWICPalette.GetType(WICBitmapPaletteType*)" />
		internal static HRESULT GetType(this Graphics.Imaging.IWICPalette.Interface @this, out WICBitmapPaletteType pePaletteType)
		{
			fixed (WICBitmapPaletteType* pePaletteTypeLocal = &pePaletteType)
			{
				return @this.GetType(pePaletteTypeLocal);
			}
		}

		/// <inheritdoc cref="IWICPalette.GetColorCount(uint*)" />
		internal static HRESULT GetColorCount(this Graphics.Imaging.IWICPalette.Interface @this, out uint pcCount)
		{
			fixed (uint* pcCountLocal = &pcCount)
			{
				return @this.GetColorCount(pcCountLocal);
			}
		}

		/// <inheritdoc cref="IWICPalette.GetColors(uint, uint*, uint*)" />
		internal static HRESULT GetColors(this Graphics.Imaging.IWICPalette.Interface @this, Span<uint> pColors, out uint pcActualColors)
		{
			fixed (uint* pcActualColorsLocal = &pcActualColors)
			{
				fixed (uint* pColorsLocal = &MemoryMarshal.GetReference(pColors))
				{
					return @this.GetColors((uint)pColors.Length, pColorsLocal, pcActualColorsLocal);
				}
			}
		}

		/// <inheritdoc cref="IWICPalette.IsBlackWhite(BOOL*)" />
		internal static HRESULT IsBlackWhite(this Graphics.Imaging.IWICPalette.Interface @this, out BOOL pfIsBlackWhite)
		{
			fixed (BOOL* pfIsBlackWhiteLocal = &pfIsBlackWhite)
			{
				return @this.IsBlackWhite(pfIsBlackWhiteLocal);
			}
		}

		/// <inheritdoc cref="IWICPalette.IsGrayscale(BOOL*)" />
		internal static HRESULT IsGrayscale(this Graphics.Imaging.IWICPalette.Interface @this, out BOOL pfIsGrayscale)
		{
			fixed (BOOL* pfIsGrayscaleLocal = &pfIsGrayscale)
			{
				return @this.IsGrayscale(pfIsGrayscaleLocal);
			}
		}

		/// <inheritdoc cref="IWICPalette.HasAlpha(BOOL*)" />
		internal static HRESULT HasAlpha(this Graphics.Imaging.IWICPalette.Interface @this, out BOOL pfHasAlpha)
		{
			fixed (BOOL* pfHasAlphaLocal = &pfHasAlpha)
			{
				return @this.HasAlpha(pfHasAlphaLocal);
			}
		}
	}
}
