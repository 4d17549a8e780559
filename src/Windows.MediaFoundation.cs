/*
 * Wraps Media Foundation COM interface methods that take raw pointers in extension methods that
 * take `out`, `in`, `Span`, `ReadOnlySpan` and `string` parameters. Each wrapper pins the managed
 * storage behind those parameters with `fixed` and forwards the resulting addresses to the
 * pointer-based method on the same `@this` interface. It then returns that method's HRESULT
 * unchanged. No wrapper throws, checks arguments or keeps state, so callers check the returned
 * HRESULT themselves. The wrappers also do nothing with memory or interface references the callee
 * hands back: releasing or freeing it is left to the caller.
 */
#pragma warning disable

namespace Windows.Win32
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal static unsafe partial class Media_MediaFoundation_IMF2DBuffer_Extensions
	{
		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMF2DBuffer.Lock2D(byte**, int*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT Lock2D(this global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer.Interface @this, out byte* ppbScanline0, out int plPitch)
		{
			// An `out` argument can be a field of a heap object, so its storage is pinned so the
			// garbage collector cannot move it while the callee writes through the pointer. The
			// wrapper never writes `plPitch` or `ppbScanline0` itself, so after a failing HRESULT
			// they hold whatever the callee left there.
			fixed (int* plPitchLocal = &plPitch)
			{
				// Only the variable that receives the scanline pointer is pinned, not the image
				// memory. The returned `byte*` points at memory the callee supplies, so it stays
				// usable after this block ends, unlike the two pinned addresses.
				fixed (byte** ppbScanline0Local = &ppbScanline0)
				{
					// Rows are reached as `ppbScanline0 + row * plPitch`. For example, with a
					// pitch of 2560, row 3 starts 7680 bytes past scanline 0. The pitch is a
					// signed `int`, so that offset must be computed in signed arithmetic.
					return @this.Lock2D(ppbScanline0Local, plPitchLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMF2DBuffer.GetScanline0AndPitch(byte**, int*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetScanline0AndPitch(this global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer.Interface @this, out byte* pbScanline0, out int plPitch)
		{
			// Uses the same two-out pinning as `Lock2D`, and the pointer and pitch it yields are
			// used with the same row formula.
			fixed (int* plPitchLocal = &plPitch)
			{
				fixed (byte** pbScanline0Local = &pbScanline0)
				{
					// The pins are nested with the pitch outermost, while the arguments go
					// scanline first. Nesting order has no effect, because both pins hold until
					// the call returns.
					return @this.GetScanline0AndPitch(pbScanline0Local, plPitchLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMF2DBuffer.IsContiguousFormat(BOOL*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT IsContiguousFormat(this global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer.Interface @this, out global::Windows.Win32.Foundation.BOOL pfIsContiguous)
		{
			// The callee writes the `BOOL` straight into the caller's variable through this
			// address. There is no conversion to a C# `bool` here, so callers test the `BOOL`
			// value themselves.
			fixed (global::Windows.Win32.Foundation.BOOL* pfIsContiguousLocal = &pfIsContiguous)
			{
				return @this.IsContiguousFormat(pfIsContiguousLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMF2DBuffer.GetContiguousLength(uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetContiguousLength(this global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer.Interface @this, out uint pcbLength)
		{
			// The byte count written here is the natural size for the span given to
			// `ContiguousCopyTo` below.
			fixed (uint* pcbLengthLocal = &pcbLength)
			{
				return @this.GetContiguousLength(pcbLengthLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMF2DBuffer.ContiguousCopyTo(byte*, uint)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT ContiguousCopyTo(this global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer.Interface @this, global::System.Span<byte> pbDestBuffer)
		{
			// `GetPinnableReference` on an empty `Span` yields a null reference, so the callee
			// gets a null pointer with length 0. A span's `Length` is never negative, so the
			// `uint` cast cannot wrap. For example, a 1000-byte span passes 1000u.
			fixed (byte* pbDestBufferLocal = &pbDestBuffer.GetPinnableReference())
			{
				// The callee writes directly into the span's memory through the pinned pointer. No
				// copy back is needed, and the span's `Length` is the only capacity the callee is
				// told.
				return @this.ContiguousCopyTo(pbDestBufferLocal, (uint)pbDestBuffer.Length);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMF2DBuffer.ContiguousCopyFrom(byte*, uint)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT ContiguousCopyFrom(this global::Windows.Win32.Media.MediaFoundation.IMF2DBuffer.Interface @this, global::System.ReadOnlySpan<byte> pbSrcBuffer)
		{
			// `MemoryMarshal.GetReference` gives the first-element reference of a `ReadOnlySpan`.
			// For an empty span this reference may be non-null, unlike `GetPinnableReference`, but
			// the length passed is then 0.
			fixed (byte* pbSrcBufferLocal = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(pbSrcBuffer))
			{
				// The span's length goes as the byte count, so a slice of a larger array passes
				// only the slice's size.
				return @this.ContiguousCopyFrom(pbSrcBufferLocal, (uint)pbSrcBuffer.Length);
			}
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal static unsafe partial class Media_MediaFoundation_IMFActivate_Extensions
	{
		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetItem(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pValue)
		{
			// The `in` Guid is pinned so its address can be handed over. If the caller passes a
			// value rather than a variable, the compiler supplies a temporary whose address is
			// valid only for this call.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				// `pValue` is forwarded untouched. The caller owns that PROPVARIANT, and nothing
				// here initializes it before the call or clears it afterwards.
				return @this.GetItem(guidKeyLocal, pValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetItemType(System.Guid*, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetItemType(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, out global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE pType)
		{
			// The attribute type is written by the callee into the caller's `out` variable. On
			// failure the variable keeps whatever the callee left there.
			fixed (global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE* pTypeLocal = &pType)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					// The key pointer and the result pointer both refer to pinned caller storage
					// that is released when the call returns. The callee must not keep either
					// pointer.
					return @this.GetItemType(guidKeyLocal, pTypeLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.CompareItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*, BOOL*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT CompareItem(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value, out global::Windows.Win32.Foundation.BOOL pbResult)
		{
			// Three pins are active at once. The result is outermost, then the value to compare,
			// then the key, all held until `CompareItem` returns.
			fixed (global::Windows.Win32.Foundation.BOOL* pbResultLocal = &pbResult)
			{
				fixed (global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* ValueLocal = &Value)
				{
					fixed (global::System.Guid* guidKeyLocal = &guidKey)
					{
						// `Value` is passed by address but declared `in`, so the caller's
						// PROPVARIANT is read through the pointer and not copied by this wrapper.
						return @this.CompareItem(guidKeyLocal, ValueLocal, pbResultLocal);
					}
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.Compare(Windows.Win32.Media.MediaFoundation.IMFAttributes*, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE, BOOL*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT Compare(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, global::Windows.Win32.Media.MediaFoundation.IMFAttributes* pTheirs, global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE MatchType, out global::Windows.Win32.Foundation.BOOL pbResult)
		{
			// `pTheirs` is already an unmanaged pointer and needs no pinning. Only the `BOOL`
			// result lives in managed storage.
			fixed (global::Windows.Win32.Foundation.BOOL* pbResultLocal = &pbResult)
			{
				// `MatchType` travels by value, so it needs no `fixed` block.
				return @this.Compare(pTheirs, MatchType, pbResultLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetUINT32(System.Guid*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetUINT32(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, out uint punValue)
		{
			// The key is pinned inside the result's pin. The `uint` is written by the callee only;
			// this method never assigns it.
			fixed (uint* punValueLocal = &punValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetUINT32(guidKeyLocal, punValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetUINT64(System.Guid*, ulong*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetUINT64(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, out ulong punValue)
		{
			// Same shape as `GetUINT32`, but with a 64-bit result slot.
			fixed (ulong* punValueLocal = &punValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetUINT64(guidKeyLocal, punValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetDouble(System.Guid*, double*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetDouble(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, out double pfValue)
		{
			// The double result is written through its pinned address, so a failing call can leave
			// the caller's prior value in place.
			fixed (double* pfValueLocal = &pfValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetDouble(guidKeyLocal, pfValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetGUID(System.Guid*, System.Guid*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetGUID(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, out global::System.Guid pguidValue)
		{
			// Key and result are both `Guid`s. One is read-only (`in`) and the other is written
			// (`out`), and each has its own pin.
			fixed (global::System.Guid* pguidValueLocal = &pguidValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetGUID(guidKeyLocal, pguidValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetStringLength(System.Guid*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetStringLength(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, out uint pcchLength)
		{
			// The count written here tells a caller how large a `Span<char>` to hand to
			// `GetString`.
			fixed (uint* pcchLengthLocal = &pcchLength)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetStringLength(guidKeyLocal, pcchLengthLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetString(System.Guid*, Windows.Win32.Foundation.PWSTR, uint, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetString(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, global::System.Span<char> pwszValue, uint* pcchLength)
		{
			// The span's length is passed as the buffer capacity, counted in `char` elements. An
			// empty span gives a null pointer with capacity 0. `pcchLength` stays a raw pointer,
			// so the caller may pass null or any unmanaged address.
			fixed (char* pwszValueLocal = &pwszValue.GetPinnableReference())
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					// For example, a 64-char span passes a capacity of 64u. The callee fills the
					// span in place, and nothing here adds or checks a terminator.
					return @this.GetString(guidKeyLocal, pwszValueLocal, (uint)pwszValue.Length, pcchLength);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetAllocatedString(System.Guid*, Windows.Win32.Foundation.PWSTR*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetAllocatedString(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, out global::Windows.Win32.Foundation.PWSTR ppwszValue, out uint pcchLength)
		{
			// The string memory is supplied by the callee and is never freed here. The `PWSTR`
			// that lands in `ppwszValue` remains valid after the pins end, and freeing it is the
			// caller's job.
			fixed (uint* pcchLengthLocal = &pcchLength)
			{
				fixed (global::Windows.Win32.Foundation.PWSTR* ppwszValueLocal = &ppwszValue)
				{
					fixed (global::System.Guid* guidKeyLocal = &guidKey)
					{
						// Only the slots receiving the pointer and the length are pinned, not the
						// string itself.
						return @this.GetAllocatedString(guidKeyLocal, ppwszValueLocal, pcchLengthLocal);
					}
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetBlobSize(System.Guid*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetBlobSize(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, out uint pcbBlobSize)
		{
			// The size written here is a byte count, suitable for sizing the span passed to
			// `GetBlob`.
			fixed (uint* pcbBlobSizeLocal = &pcbBlobSize)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetBlobSize(guidKeyLocal, pcbBlobSizeLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetBlob(System.Guid*, byte*, uint, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetBlob(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, global::System.Span<byte> pBuf, uint* pcbBlobSize)
		{
			// As in `ContiguousCopyTo`, the span's length is the capacity the callee sees, and an
			// empty span passes a null pointer with 0.
			fixed (byte* pBufLocal = &pBuf.GetPinnableReference())
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					// `pcbBlobSize` is forwarded as a raw pointer without pinning, so it must
					// already point at unmanaged or pinned storage, or be null.
					return @this.GetBlob(guidKeyLocal, pBufLocal, (uint)pBuf.Length, pcbBlobSize);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetAllocatedBlob(System.Guid*, byte**, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetAllocatedBlob(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, byte** ppBuf, out uint pcbSize)
		{
			// `ppBuf` stays a raw `byte**` while the size becomes `out`. The caller supplies the
			// address that receives the callee's buffer, and that buffer is not freed here.
			fixed (uint* pcbSizeLocal = &pcbSize)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetAllocatedBlob(guidKeyLocal, ppBuf, pcbSizeLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetUnknown(System.Guid*, System.Guid*, void**)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, in global::System.Guid riid, out void* ppv)
		{
			// The interface pointer written to `ppv` carries whatever reference the callee gives
			// it. No release or wrapping happens here.
			fixed (void** ppvLocal = &ppv)
			{
				fixed (global::System.Guid* riidLocal = &riid)
				{
					fixed (global::System.Guid* guidKeyLocal = &guidKey)
					{
						// The argument order is key, riid, ppv, the reverse of the pin nesting.
						// The pin order does not matter.
						return @this.GetUnknown(guidKeyLocal, riidLocal, ppvLocal);
					}
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.SetItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetItem(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value)
		{
			// The caller's PROPVARIANT is read through a pinned address. This wrapper neither
			// copies nor clears it.
			fixed (global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* ValueLocal = &Value)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.SetItem(guidKeyLocal, ValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.DeleteItem(System.Guid*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT DeleteItem(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey)
		{
			// Only the key is needed, so there is a single pin.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.DeleteItem(guidKeyLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.SetUINT32(System.Guid*, uint)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetUINT32(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, uint unValue)
		{
			// The value goes by value, so only the key's address has to stay fixed during the
			// call.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.SetUINT32(guidKeyLocal, unValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.SetUINT64(System.Guid*, ulong)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetUINT64(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, ulong unValue)
		{
			// Mirrors `SetUINT32` with a 64-bit value.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.SetUINT64(guidKeyLocal, unValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.SetDouble(System.Guid*, double)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetDouble(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, double fValue)
		{
			// The double is passed in a register or on the stack as a value; only the key is
			// pinned.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.SetDouble(guidKeyLocal, fValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.SetGUID(System.Guid*, System.Guid*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetGUID(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, in global::System.Guid guidValue)
		{
			// The two `in` Guids are pinned separately because the callee takes both by address.
			fixed (global::System.Guid* guidValueLocal = &guidValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.SetGUID(guidKeyLocal, guidValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.SetString(System.Guid*, Windows.Win32.Foundation.PCWSTR)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetString(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, string wszValue)
		{
			// `fixed` on a string yields a pointer to its first `char`. .NET strings keep a
			// terminating null `char` in memory, so the callee can find the end. A null string
			// yields a null pointer.
			fixed (char* wszValueLocal = wszValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.SetString(guidKeyLocal, wszValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.SetBlob(System.Guid*, byte*, uint)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetBlob(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, global::System.ReadOnlySpan<byte> pBuf)
		{
			// The span length becomes the blob size. For example, a 16-byte span passes 16u with a
			// pointer to its first byte.
			fixed (byte* pBufLocal = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(pBuf))
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.SetBlob(guidKeyLocal, pBufLocal, (uint)pBuf.Length);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.SetUnknown(System.Guid*, Windows.Win32.System.Com.IUnknown*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid guidKey, global::Windows.Win32.System.Com.IUnknown* pUnknown)
		{
			// `pUnknown` is forwarded as given. No reference count is added or dropped here.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.SetUnknown(guidKeyLocal, pUnknown);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetCount(uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetCount(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, out uint pcItems)
		{
			// The callee writes the item count straight into the caller's variable.
			fixed (uint* pcItemsLocal = &pcItems)
			{
				return @this.GetCount(pcItemsLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.GetItemByIndex(uint, System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetItemByIndex(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, uint unIndex, out global::System.Guid pguidKey, global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pValue)
		{
			// `unIndex` reaches the callee unchecked. This wrapper does no range test, so an
			// out-of-range index shows up only in the returned HRESULT. `pValue` is the caller's
			// PROPVARIANT, as in `GetItem`.
			fixed (global::System.Guid* pguidKeyLocal = &pguidKey)
			{
				return @this.GetItemByIndex(unIndex, pguidKeyLocal, pValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFActivate.ActivateObject(System.Guid*, void**)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT ActivateObject(this global::Windows.Win32.Media.MediaFoundation.IMFActivate.Interface @this, in global::System.Guid riid, out void* ppv)
		{
			// The object pointer written to `ppv` is not released or wrapped here, so the caller
			// takes responsibility for it.
			fixed (void** ppvLocal = &ppv)
			{
				fixed (global::System.Guid* riidLocal = &riid)
				{
					// `riid` is read through its pinned address, and the result slot is pinned for
					// the callee to fill.
					return @this.ActivateObject(riidLocal, ppvLocal);
				}
			}
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal static unsafe partial class Media_MediaFoundation_IMFAsyncCallback_Extensions
	{
		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAsyncCallback.GetParameters(uint*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetParameters(this global::Windows.Win32.Media.MediaFoundation.IMFAsyncCallback.Interface @this, out uint pdwFlags, out uint pdwQueue)
		{
			// The queue slot is pinned outermost and the flags slot inside it, but the call takes
			// flags first. Only the pairing of each address with its parameter matters.
			fixed (uint* pdwQueueLocal = &pdwQueue)
			{
				fixed (uint* pdwFlagsLocal = &pdwFlags)
				{
					// Both values come back only through the callee's writes. A failing HRESULT
					// can leave either one unset by this method.
					return @this.GetParameters(pdwFlagsLocal, pdwQueueLocal);
				}
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal static unsafe partial class Media_MediaFoundation_IMFAttributes_Extensions
	{
		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetItem(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pValue)
		{
			// This is the same key-pinning forwarder as the IMFActivate `GetItem` above, aimed at
			// IMFAttributes. The PROPVARIANT pointer is passed straight through.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.GetItem(guidKeyLocal, pValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetItemType(System.Guid*, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetItemType(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE pType)
		{
			// The type code lands in the caller's `out` variable. It is meaningful only when the
			// returned HRESULT reports success.
			fixed (global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE* pTypeLocal = &pType)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetItemType(guidKeyLocal, pTypeLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.CompareItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*, BOOL*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT CompareItem(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value, out global::Windows.Win32.Foundation.BOOL pbResult)
		{
			// The result, value and key pins are all held together until `CompareItem` returns.
			fixed (global::Windows.Win32.Foundation.BOOL* pbResultLocal = &pbResult)
			{
				fixed (global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* ValueLocal = &Value)
				{
					fixed (global::System.Guid* guidKeyLocal = &guidKey)
					{
						// The callee gets read-only access to the caller's key and value through
						// the pinned addresses and writes only the `BOOL`.
						return @this.CompareItem(guidKeyLocal, ValueLocal, pbResultLocal);
					}
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.Compare(Windows.Win32.Media.MediaFoundation.IMFAttributes*, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE, BOOL*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT Compare(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, global::Windows.Win32.Media.MediaFoundation.IMFAttributes* pTheirs, global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE MatchType, out global::Windows.Win32.Foundation.BOOL pbResult)
		{
			// `pTheirs` is already unmanaged, so only the result slot needs a pin.
			fixed (global::Windows.Win32.Foundation.BOOL* pbResultLocal = &pbResult)
			{
				return @this.Compare(pTheirs, MatchType, pbResultLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetUINT32(System.Guid*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetUINT32(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out uint punValue)
		{
			// The key is pinned inside the result's pin. The `uint` is set by the callee alone.
			fixed (uint* punValueLocal = &punValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetUINT32(guidKeyLocal, punValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetUINT64(System.Guid*, ulong*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetUINT64(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out ulong punValue)
		{
			// Same forwarding as `GetUINT32`, with a 64-bit slot.
			fixed (ulong* punValueLocal = &punValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetUINT64(guidKeyLocal, punValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetDouble(System.Guid*, double*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetDouble(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out double pfValue)
		{
			// The double slot is written by the callee through its pinned address.
			fixed (double* pfValueLocal = &pfValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetDouble(guidKeyLocal, pfValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetGUID(System.Guid*, System.Guid*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetGUID(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out global::System.Guid pguidValue)
		{
			// One Guid is read (the key) and one is written (the value), each through its own pin.
			fixed (global::System.Guid* pguidValueLocal = &pguidValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetGUID(guidKeyLocal, pguidValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetStringLength(System.Guid*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetStringLength(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out uint pcchLength)
		{
			// The count returned here sizes the `Span<char>` passed to `GetString` below.
			fixed (uint* pcchLengthLocal = &pcchLength)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetStringLength(guidKeyLocal, pcchLengthLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetString(System.Guid*, Windows.Win32.Foundation.PWSTR, uint, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetString(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::System.Span<char> pwszValue, uint* pcchLength)
		{
			// The span's length is the `char` capacity. An empty span passes a null pointer and 0.
			// `pcchLength` is forwarded raw, so it may be null.
			fixed (char* pwszValueLocal = &pwszValue.GetPinnableReference())
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetString(guidKeyLocal, pwszValueLocal, (uint)pwszValue.Length, pcchLength);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetAllocatedString(System.Guid*, Windows.Win32.Foundation.PWSTR*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetAllocatedString(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out global::Windows.Win32.Foundation.PWSTR ppwszValue, out uint pcchLength)
		{
			// The callee allocates the string memory, and nothing here frees it.
			fixed (uint* pcchLengthLocal = &pcchLength)
			{
				fixed (global::Windows.Win32.Foundation.PWSTR* ppwszValueLocal = &ppwszValue)
				{
					fixed (global::System.Guid* guidKeyLocal = &guidKey)
					{
						// Once the call returns, the pins end, but `ppwszValue` still holds the
						// callee's pointer.
						return @this.GetAllocatedString(guidKeyLocal, ppwszValueLocal, pcchLengthLocal);
					}
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetBlobSize(System.Guid*, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetBlobSize(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, out uint pcbBlobSize)
		{
			// The size written here is a byte count, meant for sizing the span passed to
			// `GetBlob`.
			fixed (uint* pcbBlobSizeLocal = &pcbBlobSize)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetBlobSize(guidKeyLocal, pcbBlobSizeLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetBlob(System.Guid*, byte*, uint, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetBlob(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::System.Span<byte> pBuf, uint* pcbBlobSize)
		{
			// The span's byte length is the capacity the callee sees, and the blob is written into
			// the span in place.
			fixed (byte* pBufLocal = &pBuf.GetPinnableReference())
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetBlob(guidKeyLocal, pBufLocal, (uint)pBuf.Length, pcbBlobSize);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetAllocatedBlob(System.Guid*, byte**, uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetAllocatedBlob(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, byte** ppBuf, out uint pcbSize)
		{
			// The caller provides `ppBuf` as a raw address. Only the size slot is pinned here.
			fixed (uint* pcbSizeLocal = &pcbSize)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.GetAllocatedBlob(guidKeyLocal, ppBuf, pcbSizeLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetUnknown(System.Guid*, System.Guid*, void**)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, in global::System.Guid riid, out void* ppv)
		{
			// Three pins are active: the result slot, the interface id and the key. The resulting
			// interface pointer is not released here.
			fixed (void** ppvLocal = &ppv)
			{
				fixed (global::System.Guid* riidLocal = &riid)
				{
					fixed (global::System.Guid* guidKeyLocal = &guidKey)
					{
						return @this.GetUnknown(guidKeyLocal, riidLocal, ppvLocal);
					}
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetItem(System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetItem(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value)
		{
			// The caller's PROPVARIANT is read through its pinned address and left as it was.
			fixed (global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* ValueLocal = &Value)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.SetItem(guidKeyLocal, ValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.DeleteItem(System.Guid*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT DeleteItem(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey)
		{
			// Only the key is passed, so there is a single pin.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.DeleteItem(guidKeyLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetUINT32(System.Guid*, uint)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetUINT32(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, uint unValue)
		{
			// The value goes by value; only the key's storage is fixed during the call.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.SetUINT32(guidKeyLocal, unValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetUINT64(System.Guid*, ulong)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetUINT64(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, ulong unValue)
		{
			// The 64-bit value goes by value, with the same single key pin as `SetUINT32`.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.SetUINT64(guidKeyLocal, unValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetDouble(System.Guid*, double)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetDouble(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, double fValue)
		{
			// The double goes by value and only the key is pinned.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.SetDouble(guidKeyLocal, fValue);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetGUID(System.Guid*, System.Guid*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetGUID(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, in global::System.Guid guidValue)
		{
			// Both Guids are `in` and are pinned separately so that both addresses stay valid
			// together.
			fixed (global::System.Guid* guidValueLocal = &guidValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.SetGUID(guidKeyLocal, guidValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetString(System.Guid*, Windows.Win32.Foundation.PCWSTR)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetString(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string wszValue)
		{
			// The characters reach the callee through this `fixed` pin on the string, and the
			// string's trailing null `char` marks the end. A null string passes a null pointer.
			fixed (char* wszValueLocal = wszValue)
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.SetString(guidKeyLocal, wszValueLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetBlob(System.Guid*, byte*, uint)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetBlob(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::System.ReadOnlySpan<byte> pBuf)
		{
			// The blob length comes from the span. An empty span passes 0 with a pointer that may
			// be non-null.
			fixed (byte* pBufLocal = &global::System.Runtime.InteropServices.MemoryMarshal.GetReference(pBuf))
			{
				fixed (global::System.Guid* guidKeyLocal = &guidKey)
				{
					return @this.SetBlob(guidKeyLocal, pBufLocal, (uint)pBuf.Length);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.SetUnknown(System.Guid*, Windows.Win32.System.Com.IUnknown*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, in global::System.Guid guidKey, global::Windows.Win32.System.Com.IUnknown* pUnknown)
		{
			// `pUnknown` is passed through as given, and this wrapper changes no reference counts.
			fixed (global::System.Guid* guidKeyLocal = &guidKey)
			{
				return @this.SetUnknown(guidKeyLocal, pUnknown);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetCount(uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetCount(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, out uint pcItems)
		{
			// The item count is written straight into the caller's variable.
			fixed (uint* pcItemsLocal = &pcItems)
			{
				return @this.GetCount(pcItemsLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFAttributes.GetItemByIndex(uint, System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetItemByIndex(this global::Windows.Win32.Media.MediaFoundation.IMFAttributes.Interface @this, uint unIndex, out global::System.Guid pguidKey, global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pValue)
		{
			// The index goes through without a range check. The key is written into the caller's
			// `Guid`, and `pValue` is the caller's PROPVARIANT.
			fixed (global::System.Guid* pguidKeyLocal = &pguidKey)
			{
				return @this.GetItemByIndex(unIndex, pguidKeyLocal, pValue);
			}
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal static unsafe partial class Media_MediaFoundation_IMFDXGIBuffer_Extensions
	{
		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIBuffer.GetResource(System.Guid*, void**)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetResource(this global::Windows.Win32.Media.MediaFoundation.IMFDXGIBuffer.Interface @this, in global::System.Guid riid, out void* ppvObject)
		{
			// The resource pointer written to `ppvObject` is returned to the caller as is. This
			// wrapper does not release it.
			fixed (void** ppvObjectLocal = &ppvObject)
			{
				fixed (global::System.Guid* riidLocal = &riid)
				{
					// Only the interface id and the result slot are pinned, and only for the
					// duration of this call.
					return @this.GetResource(riidLocal, ppvObjectLocal);
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIBuffer.GetSubresourceIndex(uint*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetSubresourceIndex(this global::Windows.Win32.Media.MediaFoundation.IMFDXGIBuffer.Interface @this, out uint puSubresource)
		{
			// The subresource index is written by the callee alone. A failing call can leave the
			// caller's prior value.
			fixed (uint* puSubresourceLocal = &puSubresource)
			{
				return @this.GetSubresourceIndex(puSubresourceLocal);
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIBuffer.GetUnknown(System.Guid*, System.Guid*, void**)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT GetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFDXGIBuffer.Interface @this, in global::System.Guid guid, in global::System.Guid riid, out void* ppvObject)
		{
			// The key here is named `guid`, not `guidKey`, but it is pinned and forwarded the same
			// way as in the attribute wrappers above.
			fixed (void** ppvObjectLocal = &ppvObject)
			{
				fixed (global::System.Guid* riidLocal = &riid)
				{
					fixed (global::System.Guid* guidLocal = &guid)
					{
						// The interface pointer placed in `ppvObject` carries a reference that
						// this wrapper never releases.
						return @this.GetUnknown(guidLocal, riidLocal, ppvObjectLocal);
					}
				}
			}
		}

		/// <inheritdoc cref="Windows.Win32.Media.MediaFoundation.IMFDXGIBuffer.SetUnknown(System.Guid*, Windows.Win32.System.Com.IUnknown*)" />
		internal static unsafe global::Windows.Win32.Foundation.HRESULT SetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFDXGIBuffer.Interface @this, in global::System.Guid guid, global::Windows.Win32.System.Com.IUnknown* pUnkData)
		{
			// `pUnkData` needs no pin because it is already an unmanaged pointer.
			fixed (global::System.Guid* guidLocal = &guid)
			{
				// `pUnkData` is forwarded unchanged with only the key pinned, and no reference
				// counting happens here.
				return @this.SetUnknown(guidLocal, pUnkData);
			}
		}
	}
}
