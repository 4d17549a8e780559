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
			fixed (uint* pColors2 = &MemoryMarshal.GetReference(pColors))
			{
				return @this.InitializeCustom(pColors2, (uint)pColors.Length);
			}
		}

		/// <inheritdoc cref="IWICPalette.GetType(WICBitmapPaletteType*)" />
		internal static HRESULT GetType(this Graphics.Imaging.IWICPalette.Interface @this, out WICBitmapPaletteType pePaletteType)
		{
			fixed (WICBitmapPaletteType* pePaletteType2 = &pePaletteType)
			{
				return @this.GetType(pePaletteType2);
			}
		}

		/// <inheritdoc cref="IWICPalette.GetColorCount(uint*)" />
		internal static HRESULT GetColorCount(this Graphics.Imaging.IWICPalette.Interface @this, out uint pcCount)
		{
			fixed (uint* pcCount2 = &pcCount)
			{
				return @this.GetColorCount(pcCount2);
			}
		}

		/// <inheritdoc cref="IWICPalette.GetColors(uint, uint*, uint*)" />
		internal static HRESULT GetColors(this Graphics.Imaging.IWICPalette.Interface @this, Span<uint> pColors, out uint pcActualColors)
		{
			fixed (uint* pcActualColors2 = &pcActualColors)
			{
				fixed (uint* pColors2 = &MemoryMarshal.GetReference(pColors))
				{
					return @this.GetColors((uint)pColors.Length, pColors2, pcActualColors2);
				}
			}
		}

		/// <inheritdoc cref="IWICPalette.IsBlackWhite(BOOL*)" />
		internal static HRESULT IsBlackWhite(this Graphics.Imaging.IWICPalette.Interface @this, out BOOL pfIsBlackWhite)
		{
			fixed (BOOL* pfIsBlackWhite2 = &pfIsBlackWhite)
			{
				return @this.IsBlackWhite(pfIsBlackWhite2);
			}
		}

		/// <inheritdoc cref="IWICPalette.IsGrayscale(BOOL*)" />
		internal static HRESULT IsGrayscale(this Graphics.Imaging.IWICPalette.Interface @this, out BOOL pfIsGrayscale)
		{
			fixed (BOOL* pfIsGrayscale2 = &pfIsGrayscale)
			{
				return @this.IsGrayscale(pfIsGrayscale2);
			}
		}

		/// <inheritdoc cref="IWICPalette.HasAlpha(BOOL*)" />
		internal static HRESULT HasAlpha(this Graphics.Imaging.IWICPalette.Interface @this, out BOOL pfHasAlpha)
		{
			fixed (BOOL* pfHasAlpha2 = &pfHasAlpha)
			{
				return @this.HasAlpha(pfHasAlpha2);
			}
		}
	}
}
