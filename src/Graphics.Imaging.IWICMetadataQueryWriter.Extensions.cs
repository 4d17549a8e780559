using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Graphics_Imaging_IWICMetadataQueryWriter_Extensions
	{
		/// <inheritdoc cref="IWICMetadataQueryWriter.GetContainerFormat(Guid*)" />
		internal static HRESULT GetContainerFormat(this Graphics.Imaging.IWICMetadataQueryWriter.Interface @this, out Guid pguidContainerFormat)
		{
			fixed (Guid* pguidContainerFormatLocal = &pguidContainerFormat)
			{
				return @this.GetContainerFormat(pguidContainerFormatLocal);
			}
		}

		/// <inheritdoc cref="IWICMetadataQueryWriter.GetLocation(uint, PWSTR, uint*)" />
		internal static HRESULT GetLocation(this Graphics.Imaging.IWICMetadataQueryWriter.Interface @this, uint cchMaxLength, ref Span<char> wzNamespace, out uint pcchActualLength)
		{
			if (wzNamespace != Span<char>.Empty && wzNamespace.LastIndexOf('\0') == -1)
			{
				throw new ArgumentException("Required null terminator missing.", "wzNamespace");
			}

			fixed (uint* pcchActualLengthLocal = &pcchActualLength)
			{
				fixed (char* wzNamespaceLocal = &MemoryMarshal.GetReference(wzNamespace))
				{
					PWSTR wstrwzNamespace = wzNamespaceLocal;
					HRESULT result = @this.GetLocation(cchMaxLength, wstrwzNamespace, pcchActualLengthLocal);
					wzNamespace = wzNamespace.Slice(0, wstrwzNamespace.Length);
					return result;
				}
			}
		}

		/// <inheritdoc cref="IWICMetadataQueryWriter.GetMetadataByName(PCWSTR, PROPVARIANT*)" />
		internal static HRESULT GetMetadataByName(this Graphics.Imaging.IWICMetadataQueryWriter.Interface @this, string wzName, ref PROPVARIANT pvarValue)
		{
			fixed (PROPVARIANT* pvarValueLocal = &pvarValue)
			{
				fixed (char* wzNameLocal = wzName)
				{
					return @this.GetMetadataByName(wzNameLocal, pvarValueLocal);
				}
			}
		}

		/// <inheritdoc cref="IWICMetadataQueryWriter.SetMetadataByName(PCWSTR, PROPVARIANT*)" />
		internal static HRESULT SetMetadataByName(this Graphics.Imaging.IWICMetadataQueryWriter.Interface @this, string wzName, in PROPVARIANT pvarValue)
		{
			fixed (PROPVARIANT* pvarValueLocal = &pvarValue)
			{
				fixed (char* wzNameLocal = wzName)
				{
					return @this.SetMetadataByName(wzNameLocal, pvarValueLocal);
				}
			}
		}

		/// <inheritdoc cref="IWICMetadataQueryWriter.RemoveMetadataByName(PCWSTR)" />
		internal static HRESULT RemoveMetadataByName(this Graphics.Imaging.IWICMetadataQueryWriter.Interface @this, string wzName)
		{
			fixed (char* wzNameLocal = wzName)
			{
				return @this.RemoveMetadataByName(wzNameLocal);
			}
		}
	}
}
