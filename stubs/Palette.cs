// Stand-in for the Windows Imaging Component's palette object (IWICPalette). WIC is part of
// Windows and is not here; this keeps the colours it is given and computes its answers from them.
using System;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Stubs
{
    /// <summary>
    /// Keeps the colours given to InitializeCustom and computes the colour count, the copies, and
    /// the black-and-white, grey and alpha checks from them. InitializePredefined,
    /// InitializeFromBitmap and InitializeFromPalette throw NotImplementedException, unlike WIC,
    /// which builds palettes in each of those ways.
    /// </summary>
    internal sealed unsafe class Palette : IWICPalette.Interface
    {
        private uint[] colors = [];
        private WICBitmapPaletteType type = WICBitmapPaletteType.WICBitmapPaletteTypeCustom;

        public HRESULT InitializePredefined(WICBitmapPaletteType ePaletteType, BOOL fAddTransparentColor) => throw new NotImplementedException();

        public HRESULT InitializeCustom(uint* pColors, uint cCount)
        {
            // A palette holds at most 256 colours.
            if (cCount > 256)
                throw new ArgumentException("A palette holds at most 256 colours.", nameof(cCount));
            colors = new ReadOnlySpan<uint>(pColors, (int)cCount).ToArray();
            type = WICBitmapPaletteType.WICBitmapPaletteTypeCustom;
            return HRESULT.S_OK;
        }

        public HRESULT InitializeFromBitmap(IWICBitmapSource* pISurface, uint cCount, BOOL fAddTransparentColor) => throw new NotImplementedException();

        public HRESULT InitializeFromPalette(IWICPalette* pIPalette) => throw new NotImplementedException();

        public HRESULT GetType(WICBitmapPaletteType* pePaletteType)
        {
            *pePaletteType = type;
            return HRESULT.S_OK;
        }

        public HRESULT GetColorCount(uint* pcCount)
        {
            *pcCount = (uint)colors.Length;
            return HRESULT.S_OK;
        }

        public HRESULT GetColors(uint cCount, uint* pColors, uint* pcActualColors)
        {
            int n = Math.Min((int)cCount, colors.Length);
            colors.AsSpan(0, n).CopyTo(new Span<uint>(pColors, n));
            *pcActualColors = (uint)n;
            return HRESULT.S_OK;
        }

        public HRESULT IsBlackWhite(BOOL* pfIsBlackWhite)
        {
            *pfIsBlackWhite = Array.TrueForAll(colors, c => (c | 0xFF000000) is 0xFF000000 or 0xFFFFFFFF);
            return HRESULT.S_OK;
        }

        public HRESULT IsGrayscale(BOOL* pfIsGrayscale)
        {
            *pfIsGrayscale = Array.TrueForAll(colors, c => (byte)c == (byte)(c >> 8) && (byte)c == (byte)(c >> 16));
            return HRESULT.S_OK;
        }

        public HRESULT HasAlpha(BOOL* pfHasAlpha)
        {
            *pfHasAlpha = Array.Exists(colors, c => c >> 24 != 0xFF);
            return HRESULT.S_OK;
        }
    }
}
