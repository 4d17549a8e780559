using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Graphics_Imaging_IWICStream_Extensions
	{
		/// <inheritdoc cref="IWICStream.Stat(STATSTG*, uint)" />
		internal static HRESULT Stat(this Graphics.Imaging.IWICStream.Interface @this, out STATSTG pstatstg, uint grfStatFlag)
		{
			fixed (STATSTG* pstatstgLocal = &pstatstg)
			{
				return @this.Stat(pstatstgLocal, grfStatFlag);
			}
		}

		/// <inheritdoc cref="IWICStream.InitializeFromFilename(PCWSTR, uint)" />
		internal static HRESULT InitializeFromFilename(this Graphics.Imaging.IWICStream.Interface @this, string wzFileName, uint dwDesiredAccess)
		{
			fixed (char* wzFileNameLocal = wzFileName)
			{
				return @this.InitializeFromFilename(wzFileNameLocal, dwDesiredAccess);
			}
		}

		/// <inheritdoc cref="IWICStream.InitializeFromMemory(byte*, uint)" />
		internal static HRESULT InitializeFromMemory(this Graphics.Imaging.IWICStream.Interface @this, ReadOnlySpan<byte> pbBuffer)
		{
			fixed (byte* pbBufferLocal = &MemoryMarshal.GetReference(pbBuffer))
			{
				return @this.InitializeFromMemory(pbBufferLocal, (uint)pbBuffer.Length);
			}
		}
	}
}
