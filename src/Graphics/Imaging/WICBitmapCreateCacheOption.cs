using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>Whether a created bitmap caches the source pixels.</summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal enum WICBitmapCreateCacheOption
{
    WICBitmapNoCache = 0,
    WICBitmapCacheOnDemand = 1,
    WICBitmapCacheOnLoad = 2,
}
