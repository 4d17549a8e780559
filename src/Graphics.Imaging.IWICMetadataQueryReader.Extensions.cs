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
			fixed (Guid* pguidContainerFormat2 = &pguidContainerFormat)
			{
				return @this.GetContainerFormat(pguidContainerFormat2);
			}
		}

		/// <inheritdoc cref="IWICMetadataQueryReader.GetLocation(uint, PWSTR, uint*)" />
		internal static HRESULT GetLocation(this Graphics.Imaging.IWICMetadataQueryReader.Interface @this, uint cchMaxLength, ref Span<char> wzNamespace, out uint pcchActualLength)
		{
			if (wzNamespace != Span<char>.Empty && wzNamespace.LastIndexOf('\0') == -1)
			{
				throw new ArgumentException("Required null terminator missing.", "wzNamespace");
			}

			fixed (uint* pcchActualLength2 = &pcchActualLength)
			{
				fixed (char* wzNamespace2 = &MemoryMarshal.GetReference(wzNamespace))
				{
					PWSTR wzNamespace3 = (PWSTR)wzNamespace2;
					HRESULT result = @this.GetLocation(cchMaxLength, wzNamespace3, pcchActualLength2);
					wzNamespace = wzNamespace.Slice(0, wzNamespace3.Length);
					return result;
				}
			}
		}

		/// <inheritdoc cref="IWICMetadataQueryReader.GetMetadataByName(PCWSTR, PROPVARIANT*)" />
		internal static HRESULT GetMetadataByName(this Graphics.Imaging.IWICMetadataQueryReader.Interface @this, string wzName, ref PROPVARIANT pvarValue)
		{
			fixed (PROPVARIANT* pvarValue2 = &pvarValue)
			{
				fixed (char* wzName2 = wzName)
				{
					return @this.GetMetadataByName((PCWSTR)wzName2, pvarValue2);
				}
			}
		}
	}
}
