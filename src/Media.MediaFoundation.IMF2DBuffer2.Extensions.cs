using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe static class Media_MediaFoundation_IMF2DBuffer2_Extensions
	{
		/// <inheritdoc cref="IMF2DBuffer2.Lock2D(byte**, int*)" />
		internal static HRESULT Lock2D(this Media.MediaFoundation.IMF2DBuffer2.Interface @this, out byte* ppbScanline0, out int plPitch)
		{
			fixed (int* plPitchLocal = &plPitch)
			{
				fixed (byte** ppbScanline0Local = &ppbScanline0)
				{
					return @this.Lock2D(ppbScanline0Local, plPitchLocal);
				}
			}
		}

		/// <inheritdoc cref="IMF2DBuffer2.GetScanline0AndPitch(byte**, int*)" />
		internal static HRESULT GetScanline0AndPitch(this Media.MediaFoundation.IMF2DBuffer2.Interface @this, out byte* pbScanline0, out int plPitch)
		{
			fixed (int* plPitchLocal = &plPitch)
			{
				fixed (byte** pbScanline0Local = &pbScanline0)
				{
					return @this.GetScanline0AndPitch(pbScanline0Local, plPitchLocal);
				}
			}
		}

		/// <inheritdoc cref="IMF2DBuffer2.IsContiguousFormat(BOOL*)" />
		internal static HRESULT IsContiguousFormat(this Media.MediaFoundation.IMF2DBuffer2.Interface @this, out BOOL pfIsContiguous)
		{
			fixed (BOOL* pfIsContiguousLocal = &pfIsContiguous)
			{
				return @this.IsContiguousFormat(pfIsContiguousLocal);
			}
		}

		/// <inheritdoc cref="IMF2DBuffer2.GetContiguousLength(uint*)" />
		internal static HRESULT GetContiguousLength(this Media.MediaFoundation.IMF2DBuffer2.Interface @this, out uint pcbLength)
		{
			fixed (uint* pcbLengthLocal = &pcbLength)
			{
				return @this.GetContiguousLength(pcbLengthLocal);
			}
		}

		/// <inheritdoc cref="IMF2DBuffer2.ContiguousCopyTo(byte*, uint)" />
		internal static HRESULT ContiguousCopyTo(this Media.MediaFoundation.IMF2DBuffer2.Interface @this, Span<byte> pbDestBuffer)
		{
			fixed (byte* pbDestBufferLocal = &MemoryMarshal.GetReference(pbDestBuffer))
			{
				return @this.ContiguousCopyTo(pbDestBufferLocal, (uint)pbDestBuffer.Length);
			}
		}

		/// <inheritdoc cref="IMF2DBuffer2.ContiguousCopyFrom(byte*, uint)" />
		internal static HRESULT ContiguousCopyFrom(this Media.MediaFoundation.IMF2DBuffer2.Interface @this, ReadOnlySpan<byte> pbSrcBuffer)
		{
			fixed (byte* pbSrcBufferLocal = &MemoryMarshal.GetReference(pbSrcBuffer))
			{
				return @this.ContiguousCopyFrom(pbSrcBufferLocal, (uint)pbSrcBuffer.Length);
			}
		}

		/// <inheritdoc cref="IMF2DBuffer2.Lock2DSize(MF2DBuffer_LockFlags, byte**, int*, byte**, uint*)" />
		internal static HRESULT Lock2DSize(this Media.MediaFoundation.IMF2DBuffer2.Interface @this, MF2DBuffer_LockFlags lockFlags, out byte* ppbScanline0, out int plPitch, out byte* ppbBufferStart, out uint pcbBufferLength)
		{
			fixed (uint* pcbBufferLengthLocal = &pcbBufferLength)
			{
				fixed (byte** ppbBufferStartLocal = &ppbBufferStart)
				{
					fixed (int* plPitchLocal = &plPitch)
					{
						fixed (byte** ppbScanline0Local = &ppbScanline0)
						{
							return @this.Lock2DSize(lockFlags, ppbScanline0Local, plPitchLocal, ppbBufferStartLocal, pcbBufferLengthLocal);
						}
					}
				}
			}
		}
	}
}
