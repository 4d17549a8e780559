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
			fixed (int* pCapsFlagsLocal = &pCapsFlags)
			{
				fixed (int* pDefaultLocal = &pDefault)
				{
					fixed (int* pSteppingDeltaLocal = &pSteppingDelta)
					{
						fixed (int* pMaxLocal = &pMax)
						{
							fixed (int* pMinLocal = &pMin)
							{
								return @this.GetRange(Property, pMinLocal, pMaxLocal, pSteppingDeltaLocal, pDefaultLocal, pCapsFlagsLocal);
							}
						}
					}
				}
			}
		}

		/// <inheritdoc cref="IAMVideoProcAmp.Get(int, int*, int*)" />
		internal static HRESULT Get(this Media.DirectShow.IAMVideoProcAmp.Interface @this, int Property, out int lValue, out int Flags)
		{
			fixed (int* FlagsLocal = &Flags)
			{
				fixed (int* lValueLocal = &lValue)
				{
					return @this.Get(Property, lValueLocal, FlagsLocal);
				}
			}
		}
	}
}
