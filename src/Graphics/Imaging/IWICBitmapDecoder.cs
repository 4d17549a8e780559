using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>Reads an image container. Used here only through pointers, so no Interface is declared.</summary>
[Guid("9EDDE9E7-8DEE-47EA-99DF-E6FAF2ED44BF")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICBitmapDecoder
{
    private void** lpVtbl;
}
