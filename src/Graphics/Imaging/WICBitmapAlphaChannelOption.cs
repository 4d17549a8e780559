using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>How the alpha channel of an HBITMAP is read.</summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal enum WICBitmapAlphaChannelOption
{
    WICBitmapUseAlpha = 0,
    WICBitmapUsePremultipliedAlpha = 1,
    WICBitmapIgnoreAlpha = 2,
}
