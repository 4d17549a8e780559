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
			fixed (WICComponentType* pTypeLocal = &pType)
			{
				return @this.GetComponentType(pTypeLocal);
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetCLSID(Guid*)" />
		internal static HRESULT GetCLSID(this Graphics.Imaging.IWICComponentInfo.Interface @this, out Guid pclsid)
		{
			fixed (Guid* pclsidLocal = &pclsid)
			{
				return @this.GetCLSID(pclsidLocal);
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetSigningStatus(uint*)" />
		internal static HRESULT GetSigningStatus(this Graphics.Imaging.IWICComponentInfo.Interface @this, out uint pStatus)
		{
			fixed (uint* pStatusLocal = &pStatus)
			{
				return @this.GetSigningStatus(pStatusLocal);
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetAuthor(uint, PWSTR, uint*)" />
		internal static HRESULT GetAuthor(this Graphics.Imaging.IWICComponentInfo.Interface @this, uint cchAuthor, ref Span<char> wzAuthor, out uint pcchActual)
		{
			if (wzAuthor != Span<char>.Empty && wzAuthor.LastIndexOf('\0') == -1)
			{
				throw new ArgumentException("Required null terminator missing.", "wzAuthor");
			}

			fixed (uint* pcchActualLocal = &pcchActual)
			{
				fixed (char* wzAuthorLocal = &MemoryMarshal.GetReference(wzAuthor))
				{
					PWSTR wstrwzAuthor = wzAuthorLocal;
					HRESULT result = @this.GetAuthor(cchAuthor, wstrwzAuthor, pcchActualLocal);
					wzAuthor = wzAuthor.Slice(0, wstrwzAuthor.Length);
					return result;
				}
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetVendorGUID(Guid*)" />
		internal static HRESULT GetVendorGUID(this Graphics.Imaging.IWICComponentInfo.Interface @this, out Guid pguidVendor)
		{
			fixed (Guid* pguidVendorLocal = &pguidVendor)
			{
				return @this.GetVendorGUID(pguidVendorLocal);
			}
		}

		/// <inheritdoc cref="IWICComponentInfo.GetVersion(uint, PWSTR, uint*)" />
		internal static HRESULT GetVersion(this Graphics.Imaging.IWICComponentInfo.Interface @this, uint cchVersion, ref Span<char> wzVersion, out uint pcchActual)
		{
			if (wzVersion != Span<char>.Empty && wzVersion.LastIndexOf('\0') == -1)
			{
				throw new ArgumentException("Required null terminator missing.", "wzVersion");
			}

			fixed (uint* pcchActualLocal = &pcchActual)
			{
				fixed (char* wzVersionLocal = &MemoryMarshal.GetReference(wzVersion))
				{
					PWSTR wstrwzVersion = wzVersionLocal;
					HRESULT result = @this.GetVersion(cchVersion, wstrwzVersion, pcchActualLocal);
					wzVersion = wzVersion.Slice(0, wstrwzVersion.Length);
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

			fixed (uint* pcchActualLocal = &pcchActual)
			{
				fixed (char* wzSpecVersionLocal = &MemoryMarshal.GetReference(wzSpecVersion))
				{
					PWSTR wstrwzSpecVersion = wzSpecVersionLocal;
					HRESULT result = @this.GetSpecVersion(cchSpecVersion, wstrwzSpecVersion, pcchActualLocal);
					wzSpecVersion = wzSpecVersion.Slice(0, wstrwzSpecVersion.Length);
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

			fixed (uint* pcchActualLocal = &pcchActual)
			{
				fixed (char* wzFriendlyNameLocal = &MemoryMarshal.GetReference(wzFriendlyName))
				{
					PWSTR wstrwzFriendlyName = wzFriendlyNameLocal;
					HRESULT result = @this.GetFriendlyName(cchFriendlyName, wstrwzFriendlyName, pcchActualLocal);
					wzFriendlyName = wzFriendlyName.Slice(0, wstrwzFriendlyName.Length);
					return result;
				}
			}
		}
	}
}
