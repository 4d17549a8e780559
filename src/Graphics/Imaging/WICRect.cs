using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>
/// A rectangle in pixels. Native code reads it through a pointer, so the layout is the SDK's:
/// four 32-bit integers, 16 bytes, in this order.
/// </summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal partial struct WICRect
{
    internal int X;

    internal int Y;

    internal int Width;

    internal int Height;
}
