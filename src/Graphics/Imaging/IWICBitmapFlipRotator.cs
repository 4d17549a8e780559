/*
 * Wraps a native COM object so managed code can use it, and lets a managed object be handed out as
 * one. The struct's only field is the vtable pointer, so a native object pointer can be read as a
 * pointer to this struct. Outgoing calls cast lpVtbl to Vtbl and pass the struct's own address as
 * the native this. The in, out and Span overloads pin their arguments and forward to pointer
 * overloads, which throw on a failing HRESULT. Incoming calls arrive through the private static
 * entry points that PopulateVTable stores in a Vtbl; each finds the managed Interface behind pThis
 * and returns its HRESULT, turning exceptions into codes.
 */
namespace Windows.Win32.Graphics.Imaging {
	[global::System.Runtime.InteropServices.Guid("5009834F-2D6A-41CE-9E1B-17C5AFF7A782")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe partial struct IWICBitmapFlipRotator : global::Windows.Win32.IVTable<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator, global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Vtbl>, global::Windows.Win32.IVTable, global::Windows.Win32.IComIID
	{
		/// <summary>
		/// The only instance field, so the struct's first pointer-sized word is the vtable pointer,
		/// as a COM object requires. Any added field would shift the layout and break reading
		/// native pointers as this type.
		/// </summary>
		private void** lpVtbl;

		/// <summary>
		/// Built from the same values as the Guid attributes. Being static readonly lets both Guid
		/// properties return it by reference.
		/// </summary>
		internal static readonly global::System.Guid IID_Guid = new(0x5009834F, 0x2D6A, 0x41CE, 0x9E, 0x1B, 0x17, 0xC5, 0xAF, 0xF7, 0xA7, 0x82);

		/// <summary>
		/// The managed side of the interface: an object implementing it is what the static entry
		/// points below unwrap and call. It inherits IWICBitmapSource.Interface and adds
		/// Initialize.
		/// </summary>
		[global::System.Runtime.InteropServices.ComImport]
		[global::System.Runtime.InteropServices.Guid("5009834F-2D6A-41CE-9E1B-17C5AFF7A782")]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
		internal interface Interface : global::Windows.Win32.Graphics.Imaging.IWICBitmapSource.Interface
		{
			/// <summary>
			/// PreserveSig keeps the HRESULT as the return value instead of throwing, so the entry
			/// points can hand it straight back to native callers. The new modifier redeclares the
			/// inherited IWICBitmapSource member on this interface.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			new unsafe global::Windows.Win32.Foundation.HRESULT GetSize(uint* puiWidth, uint* puiHeight);

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			new unsafe global::Windows.Win32.Foundation.HRESULT GetPixelFormat(global::System.Guid* pPixelFormat);

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			new unsafe global::Windows.Win32.Foundation.HRESULT GetResolution(double* pDpiX, double* pDpiY);

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			new unsafe global::Windows.Win32.Foundation.HRESULT CopyPalette(global::Windows.Win32.Graphics.Imaging.IWICPalette* pIPalette);

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			new unsafe global::Windows.Win32.Foundation.HRESULT CopyPixels(global::Windows.Win32.Graphics.Imaging.WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer);

			/// <summary>Sets the source bitmap and transformation options to use.</summary>
			/// <param name="pISource">Type: <b>IWICBitmapSource*</b> The source bitmap.</param>
			/// <param name="options">Type: <b>WICBitmapTransformOptions</b> The transform to perform on the source image.</param>
			/// <returns>Type: <b>HRESULT</b> If the function succeeds, it returns <b>S_OK</b>. Otherwise, it returns an <b>HRESULT</b> error code.</returns>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe global::Windows.Win32.Foundation.HRESULT Initialize(global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* pISource, global::Windows.Win32.Graphics.Imaging.WICBitmapTransformOptions options);
		}

		/// <summary>For internal use only.</summary>
		internal struct Vtbl
		{
			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, uint> AddRef_2;

			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, uint> Release_3;

			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, uint*, uint*, global::Windows.Win32.Foundation.HRESULT> GetSize_4;

			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, global::System.Guid*, global::Windows.Win32.Foundation.HRESULT> GetPixelFormat_5;

			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, double*, double*, global::Windows.Win32.Foundation.HRESULT> GetResolution_6;

			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, global::Windows.Win32.Graphics.Imaging.IWICPalette*, global::Windows.Win32.Foundation.HRESULT> CopyPalette_7;

			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, global::Windows.Win32.Graphics.Imaging.WICRect*, uint, uint, byte*, global::Windows.Win32.Foundation.HRESULT> CopyPixels_8;

			/// <summary>For internal use only.</summary>
			internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*, global::Windows.Win32.Graphics.Imaging.IWICBitmapSource*, global::Windows.Win32.Graphics.Imaging.WICBitmapTransformOptions, global::Windows.Win32.Foundation.HRESULT> Initialize_9;
		}

		/// <summary>
		/// Fills the slots after IUnknown with this struct's entry points, in vtable order.
		/// </summary>
		static void global::Windows.Win32.IVTable<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator, global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Vtbl>.PopulateVTable(global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Vtbl* vtable)
		{
			// Each slot gets the address of the private static overload, the one whose signature
			// takes pThis and matches the function pointer type. The numeric suffix gives the slot
			// position, so these assignments must agree with the field order in Vtbl.
			vtable->GetSize_4 = &GetSize;
			vtable->GetPixelFormat_5 = &GetPixelFormat;
			vtable->GetResolution_6 = &GetResolution;
			vtable->CopyPalette_7 = &CopyPalette;
			vtable->CopyPixels_8 = &CopyPixels;
			vtable->Initialize_9 = &Initialize;
		}

		/// <inheritdoc cref="ComHelpers.GetIID{T}"/>
		internal static ref readonly global::System.Guid Guid
		{
			// Returns a readonly reference to the shared static field. Callers read the IID
			// without getting a writable copy.
			get => ref IID_Guid;
		}

		/// <summary>
		/// Implements IComIID explicitly: the property above is not public, so it cannot implement
		/// the static abstract member itself.
		/// </summary>
		static ref readonly global::System.Guid global::Windows.Win32.IComIID.Guid => ref IID_Guid;

		/// <inheritdoc cref="global::Windows.Win32.Graphics.Imaging.IWICBitmapSource.QueryInterface(in global::System.Guid, void**)" />
		internal global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
		{
			// The out parameter may refer to a movable location such as a field, so it is pinned
			// before its address is passed on.
			fixed (void** ppvObjectLocal = &ppvObject)
			{
				fixed (global::System.Guid* riidLocal = &riid)
				{
					// Both arguments stay pinned for the whole call. The HRESULT from the slot-1
					// call is returned unchanged and is never thrown.
					return QueryInterface(riidLocal, ppvObjectLocal);
				}
			}
		}

		/// <summary>
		/// Calls slot 1 of the native vtable. The HRESULT is returned, not thrown, so callers can test it.
		/// </summary>
		internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject)
		{
			// Unsafe.AsPointer(ref this) is the native object's address only when the struct is
			// reached through a pointer to that object. On a copy it would pass the copy's address
			// with the same vtable.
			return ((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Vtbl*)lpVtbl)->QueryInterface_1((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);
		}

		/// <summary>
		/// A native entry point with the Stdcall convention to match the Vtbl function pointers.
		/// UnmanagedCallersOnly means it can be reached only through its address, never called
		/// directly from managed code.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Foundation.HRESULT GetSize(global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator* pThis, uint* puiWidth, uint* puiHeight)
		{
			try
			{
				// Starts at default, which is zero; it is overwritten by the UnwrapCCW result
				// before it is tested.
				global::Windows.Win32.Foundation.HRESULT __result = default;
				// UnwrapCCW resolves pThis to the managed object behind it. If that fails, its
				// HRESULT is returned at once and __wrapper is not used.
				if((__result = global::Windows.Win32.ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator, global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface>(pThis, out global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface __wrapper)).Failed)
				{
					return __result;
				}

				// The managed implementation's HRESULT goes back to the native caller unchanged.
				return __wrapper.GetSize(puiWidth, puiHeight);
			}
			catch(global::System.Exception __ex)
			{
				// An exception must not unwind into native frames, so it becomes its HResult and
				// the caller sees a failing code.
				return __ex.HResult;
			}
		}

		/// <inheritdoc cref="global::Windows.Win32.Graphics.Imaging.IWICBitmapSource.GetSize(uint*, uint*)" />
		internal unsafe void GetSize(out uint puiWidth, out uint puiHeight)
		{
			// Height is pinned first and width second. The order does not affect the result, since
			// both stay pinned until the call returns.
			fixed (uint* puiHeightLocal = &puiHeight)
			{
				fixed (uint* puiWidthLocal = &puiWidth)
				{
					// Forwards to the pointer overload, so a failing HRESULT surfaces here as an
					// exception rather than a return value.
					GetSize(puiWidthLocal, puiHeightLocal);
				}
			}
		}

		/// <summary>
		/// Calls the native GetSize slot through the vtable and throws on a failing HRESULT.
		/// </summary>
		internal unsafe void GetSize(uint* puiWidth, uint* puiHeight)
		{
			((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Vtbl*)lpVtbl)->GetSize_4((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), puiWidth, puiHeight).ThrowOnFailure();
		}

		/// <inheritdoc cref="global::Windows.Win32.Graphics.Imaging.IWICBitmapSource.GetPixelFormat(global::System.Guid*)" />
		internal unsafe void GetPixelFormat(out global::System.Guid pPixelFormat)
		{
			// Pinned so the native side can write the 16-byte Guid straight into the caller's
			// variable.
			fixed (global::System.Guid* pPixelFormatLocal = &pPixelFormat)
			{
				GetPixelFormat(pPixelFormatLocal);
			}
		}

		/// <summary>
		/// Unlike QueryInterface, this overload returns nothing and reports failure only through
		/// ThrowOnFailure.
		/// </summary>
		internal unsafe void GetPixelFormat(global::System.Guid* pPixelFormat)
		{
			((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Vtbl*)lpVtbl)->GetPixelFormat_5((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pPixelFormat).ThrowOnFailure();
		}

		/// <summary>
		/// Entry point for the GetPixelFormat slot. The pixel format pointer goes to the managed
		/// implementation unchecked.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Foundation.HRESULT GetPixelFormat(global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator* pThis, global::System.Guid* pPixelFormat)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = default;
				// Same unwrap step as in GetSize: a failing result ends the call before the
				// wrapper is used.
				if((__result = global::Windows.Win32.ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator, global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface>(pThis, out global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface __wrapper)).Failed)
				{
					return __result;
				}

				return __wrapper.GetPixelFormat(pPixelFormat);
			}
			catch(global::System.Exception __ex)
			{
				// As in each entry point here, an exception is turned into its HResult.
				return __ex.HResult;
			}
		}

		/// <inheritdoc cref="global::Windows.Win32.Graphics.Imaging.IWICBitmapSource.GetResolution(double*, double*)" />
		internal unsafe void GetResolution(out double pDpiX, out double pDpiY)
		{
			// Both doubles stay pinned while the native call writes the horizontal and vertical
			// resolution.
			fixed (double* pDpiYLocal = &pDpiY)
			{
				fixed (double* pDpiXLocal = &pDpiX)
				{
					GetResolution(pDpiXLocal, pDpiYLocal);
				}
			}
		}

		/// <summary>
		/// Pointer overload for GetResolution; it throws when the native slot returns a failing
		/// HRESULT.
		/// </summary>
		internal unsafe void GetResolution(double* pDpiX, double* pDpiY)
		{
			((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Vtbl*)lpVtbl)->GetResolution_6((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pDpiX, pDpiY).ThrowOnFailure();
		}

		/// <summary>
		/// Entry point for the GetResolution slot. It follows the same unwrap, forward and catch
		/// pattern as GetSize.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Foundation.HRESULT GetResolution(global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator* pThis, double* pDpiX, double* pDpiY)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = default;
				if((__result = global::Windows.Win32.ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator, global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface>(pThis, out global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface __wrapper)).Failed)
				{
					return __result;
				}

				return __wrapper.GetResolution(pDpiX, pDpiY);
			}
			catch(global::System.Exception __ex)
			{
				return __ex.HResult;
			}
		}

		/// <summary>
		/// Entry point for the CopyPalette slot. The palette pointer goes to the managed object as
		/// is, and the managed object fills it.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Foundation.HRESULT CopyPalette(global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator* pThis, global::Windows.Win32.Graphics.Imaging.IWICPalette* pIPalette)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = default;
				if((__result = global::Windows.Win32.ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator, global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface>(pThis, out global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface __wrapper)).Failed)
				{
					return __result;
				}

				// No managed overload for calling CopyPalette outward is declared on this struct;
				// only this incoming path uses the slot.
				return __wrapper.CopyPalette(pIPalette);
			}
			catch(global::System.Exception __ex)
			{
				return __ex.HResult;
			}
		}

		/// <inheritdoc cref="global::Windows.Win32.Graphics.Imaging.IWICBitmapSource.CopyPixels(global::Windows.Win32.Graphics.Imaging.WICRect*, uint, uint, byte*)" />
		internal unsafe void CopyPixels(in global::Windows.Win32.Graphics.Imaging.WICRect prc, uint cbStride, global::System.Span<byte> pbBuffer)
		{
			// For an empty span GetPinnableReference gives a null reference, so the native call
			// receives a null buffer with size 0.
			fixed (byte* pbBufferLocal = &pbBuffer.GetPinnableReference())
			{
				fixed (global::Windows.Win32.Graphics.Imaging.WICRect* prcLocal = &prc)
				{
					// The buffer size always comes from the span, so it cannot disagree with the
					// memory passed: a 4000-byte span sends 4000 as cbBufferSize.
					CopyPixels(prcLocal, cbStride, (uint)pbBuffer.Length, pbBufferLocal);
				}
			}
		}

		/// <summary>
		/// Pointer overload for CopyPixels: the caller supplies the rect, stride, byte count and
		/// buffer itself, and a failing HRESULT throws.
		/// </summary>
		internal unsafe void CopyPixels(global::Windows.Win32.Graphics.Imaging.WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer)
		{
			((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Vtbl*)lpVtbl)->CopyPixels_8((global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), prc, cbStride, cbBufferSize, pbBuffer).ThrowOnFailure();
		}

		/// <summary>
		/// Entry point for the CopyPixels slot. All four arguments are forwarded unchanged to the
		/// managed implementation.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Foundation.HRESULT CopyPixels(global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator* pThis, global::Windows.Win32.Graphics.Imaging.WICRect* prc, uint cbStride, uint cbBufferSize, byte* pbBuffer)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = default;
				if((__result = global::Windows.Win32.ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator, global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface>(pThis, out global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface __wrapper)).Failed)
				{
					return __result;
				}

				// The managed CopyPixels must stay within cbBufferSize bytes at pbBuffer; this
				// wrapper adds no check of its own.
				return __wrapper.CopyPixels(prc, cbStride, cbBufferSize, pbBuffer);
			}
			catch(global::System.Exception __ex)
			{
				return __ex.HResult;
			}
		}

		/// <summary>
		/// Entry point for Initialize, the one slot not inherited from IWICBitmapSource. It
		/// receives the source bitmap pointer and the transform option value.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Foundation.HRESULT Initialize(global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator* pThis, global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* pISource, global::Windows.Win32.Graphics.Imaging.WICBitmapTransformOptions options)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = default;
				if((__result = global::Windows.Win32.ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator, global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface>(pThis, out global::Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator.Interface __wrapper)).Failed)
				{
					return __result;
				}

				// The source pointer and the options value are passed through as received. The
				// managed implementation decides what to do with them.
				return __wrapper.Initialize(pISource, options);
			}
			catch(global::System.Exception __ex)
			{
				return __ex.HResult;
			}
		}

		/// <summary>
		/// Typed form of QueryInterface that returns the HRESULT instead of throwing, so callers
		/// can test for an unsupported interface.
		/// </summary>
		internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppv)
			where T : unmanaged
		{
			// The IID comes from T's Guid attribute. For T = IWICBitmapFlipRotator it has the same
			// value as IID_Guid.
			var iid = typeof(T).GUID;
			// A stack local, so its address can be taken without fixed.
			void* lpInterface;
			var hr = QueryInterface(&iid, &lpInterface);
			// On failure ppv is set to null, so the caller never holds an uninitialized pointer.
			// The same hr is returned in both cases.
			if(hr.Succeeded)
				ppv = (T*)lpInterface;
			else
				ppv = null;
			return hr;
		}
	}
}
