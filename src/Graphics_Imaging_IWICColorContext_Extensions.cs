using System;
using System.CodeDom.Compiler;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static unsafe class Graphics_Imaging_IWICColorContext_Extensions
    {
        internal static HRESULT InitializeFromFilename(this IWICColorContext.Interface @this, string wzFilename)
        {
            fixed (char* wzFilenameLocal = wzFilename)
            {
                return @this.InitializeFromFilename(wzFilenameLocal);
            }
        }

        internal static HRESULT InitializeFromMemory(this IWICColorContext.Interface @this, ReadOnlySpan<byte> pbBuffer)
        {
            fixed (byte* pbBufferLocal = &pbBuffer.GetPinnableReference())
            {
                return @this.InitializeFromMemory(pbBufferLocal, (uint)pbBuffer.Length);
            }
        }

        internal static HRESULT GetType(this IWICColorContext.Interface @this, out WICColorContextType pType)
        {
            fixed (WICColorContextType* pTypeLocal = &pType)
            {
                return @this.GetType(pTypeLocal);
            }
        }

        internal static HRESULT GetProfileBytes(this IWICColorContext.Interface @this, Span<byte> pbBuffer, out uint pcbActual)
        {
            fixed (uint* pcbActualLocal = &pcbActual)
            fixed (byte* pbBufferLocal = &pbBuffer.GetPinnableReference())
            {
                return @this.GetProfileBytes((uint)pbBuffer.Length, pbBufferLocal, pcbActualLocal);
            }
        }

        internal static HRESULT GetExifColorSpace(this IWICColorContext.Interface @this, out uint pValue)
        {
            fixed (uint* pValueLocal = &pValue)
            {
                return @this.GetExifColorSpace(pValueLocal);
            }
        }
    }
}
