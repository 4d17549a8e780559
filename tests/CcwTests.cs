using System;
using Stubs;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Xunit;

namespace Program.Tests
{
    // A managed object served as a COM object through the library's CCW, then queried.
    public unsafe class CcwTests
    {
        [Fact]
        public void PaletteServedAsComObjectGivesBackItsColours()
        {
            IWICPalette* palette = Com.Wrap<IWICPalette>(new Palette());
            palette->InitializeCustom([0xFF000000, 0xFF808080, 0xFFFFFFFF]);

            palette->GetColorCount(out uint count);
            var colors = new uint[4];
            palette->GetColors(colors, out uint actual);
            palette->IsGrayscale(out BOOL grayscale);

            Assert.Equal(3u, count);
            Assert.Equal(3u, actual);
            Assert.Equal(new uint[] { 0xFF000000, 0xFF808080, 0xFFFFFFFF, 0 }, colors);
            Assert.True(grayscale);
        }

        [Fact]
        public void QueryInterfaceAnswersOnlyForInterfacesTheObjectImplements()
        {
            IWICPalette* palette = Com.Wrap<IWICPalette>(new Palette());

            Assert.Equal(0, palette->QueryInterface<IWICPalette>(out IWICPalette* same).Value);
            Assert.True(same != null);
            Assert.Equal(HRESULT.E_NOINTERFACE.Value, palette->QueryInterface<IWICBitmap>(out IWICBitmap* bitmap).Value);
            Assert.True(bitmap == null);
        }

        [Fact]
        public void ExceptionInTheObjectReachesTheCallerAsItsHResult()
        {
            IWICPalette* palette = Com.Wrap<IWICPalette>(new Palette());
            var vtable = *(IWICPalette.Vtbl**)palette;

            // Through the vtable, as native code calls it: the exception becomes its HRESULT.
            HRESULT hr = vtable->InitializePredefined_4(palette, WICBitmapPaletteType.WICBitmapPaletteTypeFixedBW, false);
            Assert.Equal(new NotImplementedException().HResult, hr.Value);

            // Through an overload that returns void: the HRESULT is thrown as an exception.
            Assert.Throws<ArgumentException>(() => palette->InitializeCustom(new uint[257]));
        }
    }
}
