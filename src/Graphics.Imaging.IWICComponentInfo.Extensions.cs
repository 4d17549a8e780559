using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Graphics_Imaging_IWICComponentInfo_Extensions
	{
		/// <inheritdoc cref="IWICComponentInfo.GetComponentType(WICComponentType*)" />
		internal static HRESULT GetComponentType(this Graphics.Imaging.IWICComponentInfo.Interface @this, out WICComponentType pType)
		{
			fixed (WICComponentType* pType2 = &pType)
			{
				return @this.GetComponentType(pType2);
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetCLSID(Guid*)" />
		internal static HRESULT GetCLSID(this Graphics.Imaging.IWICComponentInfo.Interface @this, out Guid pclsid)
		{
			fixed (Guid* pclsid2 = &pclsid)
			{
				return @this.GetCLSID(pclsid2);
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetSigningStatus(uint*)" />
		internal static HRESULT GetSigningStatus(this Graphics.Imaging.IWICComponentInfo.Interface @this, out uint pStatus)
		{
			fixed (uint* pStatus2 = &pStatus)
			{
				return @this.GetSigningStatus(pStatus2);
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetAuthor(uint, PWSTR, uint*)" />
		internal static HRESULT GetAuthor(this Graphics.Imaging.IWICComponentInfo.Interface @this, uint cchAuthor, ref Span<char> wzAuthor, out uint pcchActual)
		{
			if (wzAuthor != Span<char>.Empty && wzAuthor.LastIndexOf('\0') == -1)
			{
				throw new ArgumentException("Required null terminator missing.", "wzAuthor");
			}

			fixed (uint* pcchActual2 = &pcchActual)
			{
				fixed (char* wzAuthor2 = &MemoryMarshal.GetReference(wzAuthor))
				{
					PWSTR wzAuthor3 = (PWSTR)wzAuthor2;
					HRESULT result = @this.GetAuthor(cchAuthor, wzAuthor3, pcchActual2);
					wzAuthor = wzAuthor.Slice(0, wzAuthor3.Length);
					return result;
				}
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetVendorGUID(Guid*)" />
		internal static HRESULT GetVendorGUID(this Graphics.Imaging.IWICComponentInfo.Interface @this, out Guid pguidVendor)
		{
			fixed (Guid* pguidVendor2 = &pguidVendor)
			{
				return @this.GetVendorGUID(pguidVendor2);
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetVersion(uint, PWSTR, uint*)" />
		internal static HRESULT GetVersion(this Graphics.Imaging.IWICComponentInfo.Interface @this, uint cchVersion, ref Span<char> wzVersion, out uint pcchActual)
		{
			if (wzVersion != Span<char>.Empty && wzVersion.LastIndexOf('\0') == -1)
			{
				throw new ArgumentException("Required null terminator missing.", "wzVersion");
			}

			fixed (uint* pcchActual2 = &pcchActual)
			{
				fixed (char* wzVersion2 = &MemoryMarshal.GetReference(wzVersion))
				{
					PWSTR wzVersion3 = (PWSTR)wzVersion2;
					HRESULT result = @this.GetVersion(cchVersion, wzVersion3, pcchActual2);
					wzVersion = wzVersion.Slice(0, wzVersion3.Length);
					return result;
				}
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetSpecVersion(uint, PWSTR, uint*)" />
		internal static HRESULT GetSpecVersion(this Graphics.Imaging.IWICComponentInfo.Interface @this, uint cchSpecVersion, ref Span<char> wzSpecVersion, out uint pcchActual)
		{
			if (wzSpecVersion != Span<char>.Empty && wzSpecVersion.LastIndexOf('\0') == -1)
			{
				throw new ArgumentException("Required null terminator missing.", "wzSpecVersion");
			}

			fixed (uint* pcchActual2 = &pcchActual)
			{
				fixed (char* wzSpecVersion2 = &MemoryMarshal.GetReference(wzSpecVersion))
				{
					PWSTR wzSpecVersion3 = (PWSTR)wzSpecVersion2;
					HRESULT result = @this.GetSpecVersion(cchSpecVersion, wzSpecVersion3, pcchActual2);
					wzSpecVersion = wzSpecVersion.Slice(0, wzSpecVersion3.Length);
					return result;
				}
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetFriendlyName(uint, PWSTR, uint*)" />
		internal static HRESULT GetFriendlyName(this Graphics.Imaging.IWICComponentInfo.Interface @this, uint cchFriendlyName, ref Span<char> wzFriendlyName, out uint pcchActual)
		{
			if (wzFriendlyName != Span<char>.Empty && wzFriendlyName.LastIndexOf('\0') == -1)
			{
				throw new ArgumentException("Required null terminator missing.", "wzFriendlyName");
			}

			fixed (uint* pcchActual2 = &pcchActual)
			{
				fixed (char* wzFriendlyName2 = &MemoryMarshal.GetReference(wzFriendlyName))
				{
					PWSTR wzFriendlyName3 = (PWSTR)wzFriendlyName2;
					HRESULT result = @this.GetFriendlyName(cchFriendlyName, wzFriendlyName3, pcchActual2);
					wzFriendlyName = wzFriendlyName.Slice(0, wzFriendlyName3.Length);
					return result;
				}
			}
		}
	}
}
