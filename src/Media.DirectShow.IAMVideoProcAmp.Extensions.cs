using System;
using System.CodeDom.Compiler;
using Windows.Win32.Foundation;
using Windows.Win32.Media.DirectShow;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Media_DirectShow_IAMVideoProcAmp_Extensions
	{
		/// <inheritdoc cref="IAMVideoProcAmp.GetRange(int, int*, int*, int*, int*, int*)" />
		internal static HRESULT GetRange(this Media.DirectShow.IAMVideoProcAmp.Interface @this, int Property, out int pMin, out int pMax, out int pSteppingDelta, out int pDefault, out int pCapsFlags)
		{
			fixed (int* pCapsFlags2 = &pCapsFlags)
			{
				fixed (int* pDefault2 = &pDefault)
				{
					fixed (int* pSteppingDelta2 = &pSteppingDelta)
					{
						fixed (int* pMax2 = &pMax)
						{
							fixed (int* pMin2 = &pMin)
							{
								return @this.GetRange(Property, pMin2, pMax2, pSteppingDelta2, pDefault2, pCapsFlags2);
							}
						}
					}
				}
			}
		}

		/// <inheritdoc cref="IAMVideoProcAmp.Get(int, int*, int*)" />
		internal static HRESULT Get(this Media.DirectShow.IAMVideoProcAmp.Interface @this, int Property, out int lValue, out int Flags)
		{
			fixed (int* Flags2 = &Flags)
			{
				fixed (int* lValue2 = &lValue)
				{
					return @this.Get(Property, lValue2, Flags2);
				}
			}
		}
	}
}
