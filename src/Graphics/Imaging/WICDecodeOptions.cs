using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>When a decoder reads the metadata: on demand or at load.</summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal enum WICDecodeOptions
{
    WICDecodeMetadataCacheOnDemand = 0,
    WICDecodeMetadataCacheOnLoad = 1,
}
