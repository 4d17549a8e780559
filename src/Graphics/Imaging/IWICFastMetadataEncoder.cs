using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Windows.Win32.Graphics.Imaging;

/// <summary>Updates metadata in place without re-encoding. Used here only through pointers, so no Interface is declared.</summary>
[Guid("B84E2C09-78C9-4AC4-8BD3-524AE1663A2F")]
[SupportedOSPlatform("windows5.1.2600")]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
internal unsafe partial struct IWICFastMetadataEncoder
{
    private void** lpVtbl;
}
