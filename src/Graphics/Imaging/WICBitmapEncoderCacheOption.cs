using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>Where an encoder keeps the encoded data before Commit.</summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal enum WICBitmapEncoderCacheOption
{
    WICBitmapEncoderCacheInMemory = 0,
    WICBitmapEncoderCacheTempFile = 1,
    WICBitmapEncoderNoCache = 2,
}
