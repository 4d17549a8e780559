using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com.StructuredStorage;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Graphics_Imaging_IWICMetadataQueryReader_Extensions
	{
		/// <inheritdoc cref="IWICMetadataQueryReader.GetContainerFormat(Guid*)" />
		internal static HRESULT GetContainerFormat(this Graphics.Imaging.IWICMetadataQueryReader.Interface @this, out Guid pguidContainerFormat)
		{
			fixed (Guid* pguidContainerFormatLocal = &pguidContainerFormat)
			{
				return @this.GetContainerFormat(pguidContainerFormatLocal);
			}
		}

		/// <inheritdoc cref="IWICMetadataQueryReader.GetLocation(uint, PWSTR, uint*)" />
		internal static HRESULT GetLocation(this Graphics.Imaging.IWICMetadataQueryReader.Interface @this, uint cchMaxLength, ref Span<char> wzNamespace, out uint pcchActualLength)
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

		/// <inheritdoc cref="IWICMetadataQueryReader.GetMetadataByName(PCWSTR, PROPVARIANT*)" />
		internal static HRESULT GetMetadataByName(this Graphics.Imaging.IWICMetadataQueryReader.Interface @this, string wzName, ref PROPVARIANT pvarValue)
		{
			fixed (PROPVARIANT* pvarValueLocal = &pvarValue)
			{
				fixed (char* wzNameLocal = wzName)
				{
					return @this.GetMetadataByName(wzNameLocal, pvarValueLocal);
				}
			}
		}
	}
}
