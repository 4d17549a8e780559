using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>What a color context holds.</summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal enum WICColorContextType
{
    WICColorContextUninitialized = 0,
    WICColorContextProfile = 1,
    WICColorContextExifColorSpace = 2,
}
