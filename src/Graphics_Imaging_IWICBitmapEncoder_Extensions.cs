using System.CodeDom.Compiler;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static unsafe class Graphics_Imaging_IWICBitmapEncoder_Extensions
    {
        internal static HRESULT GetContainerFormat(this IWICBitmapEncoder.Interface @this, out global::System.Guid pguidContainerFormat)
        {
            fixed (global::System.Guid* pguidContainerFormatLocal = &pguidContainerFormat)
            {
                return @this.GetContainerFormat(pguidContainerFormatLocal);
            }
        }
    }
}
