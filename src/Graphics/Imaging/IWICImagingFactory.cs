/*
 * Lets code holding a pointer to a native imaging factory call it, and lets a managed object stand
 * in as such a factory for native callers. Outgoing calls pin any managed arguments (Guid
 * references, spans, SafeHandles) and call the matching Vtbl slot with the object's own address as
 * the first argument. Failing HRESULTs become exceptions, except from QueryInterface, which
 * returns its HRESULT. For incoming calls, PopulateVTable fills slots 4 to 28 with static
 * callbacks; each one unwraps the managed Interface implementation from the incoming pointer,
 * forwards the call and turns any exception into its HResult. The Vtbl field order, the Interface
 * method order and the slot numbers in the field names must all agree with the native table
 * layout, and IID_Guid gives the interface identity used in both directions.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Graphics.Gdi;

#region CsWin32 generated wic
namespace Windows.Win32.Graphics.Imaging
{
    [global::System.Runtime.InteropServices.Guid("EC5EC8A9-C395-4314-9C77-54D7A935FF70")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal partial struct IWICImagingFactory : global::Windows.Win32.IVTable<Windows.Win32.Graphics.Imaging.IWICImagingFactory, Windows.Win32.Graphics.Imaging.IWICImagingFactory.Vtbl>, global::Windows.Win32.IVTable, global::Windows.Win32.IComIID
    {
        /// <summary>
        /// This is the struct's only instance data: the address of the object's function table.
        /// Every wrapper passes the address of this struct as the COM this pointer. So an
        /// IWICImagingFactory* works only when it points at a real native object whose first word
        /// is this table pointer. A field added ahead of it, or a wrapper called on a copied value,
        /// would hand native code the wrong object.
        /// </summary>
        private unsafe void** lpVtbl;

        /// <summary>
        /// This overload is for callers holding a Guid value and an out variable. It forwards to
        /// the pointer overload and returns that HRESULT as is, so failures are reported to the
        /// caller rather than thrown.
        /// </summary>
        internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            // Both locals are pinned. riid may live in a movable managed object, and ppvObject
            // refers to the caller's own variable, which native code writes through during the
            // call.
            fixed (global::System.Guid* riidLocal = &riid) fixed (void** ppvObjectLocal = &ppvObject)
            {
                // ppvObjectLocal is the address of the caller's out variable, so whatever pointer
                // the native side writes lands there directly with no extra copy.
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }

        /// <summary>
        /// Calls vtable slot 1 and hands back its HRESULT unchanged. A failure is not thrown here,
        /// so callers can test the result themselves.
        /// </summary>
        internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject)
        {
            // QueryInterface_1 is the first field of Vtbl, so it is read from offset zero of the
            // table. The object's own address goes first, as every slot in this table expects.
            return ((Vtbl*)lpVtbl)->QueryInterface_1((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), riid, ppvObject);
        }

        #region IWICImagingFactory Create-methods wrappers
        /// <summary>
        /// Takes the vendor Guid by reference, pins it and defers to the pointer overload, so its
        /// exception behaviour and returned decoder are that overload's.
        /// </summary>
        internal unsafe Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* CreateDecoderFromStream(Windows.Win32.System.Com.IStream* pIStream, in global::System.Guid pguidVendor, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions)
        {
            // The pointer is valid only inside this block, which ends once the native call has
            // returned.
            fixed (global::System.Guid* __pguidVendor = &pguidVendor)
            {
                // The stream pointer passes through unchanged, with no reference added here, so
                // the caller must keep the stream alive across the call.
                return CreateDecoderFromStream(pIStream, __pguidVendor, metadataOptions);
            }
        }
        /// <summary>
        /// Calls vtable slot 5. A failing HRESULT is thrown as an exception; otherwise the decoder
        /// written to the out slot is returned.
        /// </summary>
        internal unsafe Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* CreateDecoderFromStream(Windows.Win32.System.Com.IStream* pIStream, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions)
        {
            // Starts as null so the out slot holds a known value. If ThrowOnFailure throws, this
            // local is discarded and nothing is returned.
            Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* __retVal = default;
            ((Vtbl*)lpVtbl)->CreateDecoderFromStream_5((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pIStream, pguidVendor, metadataOptions, &__retVal).ThrowOnFailure();
            // Reached only on a success code. The caller receives a COM interface pointer and, by
            // COM convention, must release it when done.
            return __retVal;
        }
        /// <summary>
        /// hFile is a raw native-sized handle value, not a SafeHandle, so unlike the HBITMAP and
        /// HICON overloads no reference is taken on it. The caller must keep the file handle open
        /// until the call returns.
        /// </summary>
        internal unsafe Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* CreateDecoderFromFileHandle(nuint hFile, in global::System.Guid pguidVendor, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions)
        {
            // Only the vendor Guid needs pinning, because hFile and metadataOptions are plain
            // values copied into the call.
            fixed (global::System.Guid* __pguidVendor = &pguidVendor)
            {
                // The Guid pointer is valid only while this fixed block is active, which covers
                // the whole native call.
                return CreateDecoderFromFileHandle(hFile, __pguidVendor, metadataOptions);
            }
        }
        /// <summary>
        /// Calls vtable slot 6. A failing HRESULT is thrown as an exception; otherwise the decoder
        /// written to the out slot is returned.
        /// </summary>
        internal unsafe Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* CreateDecoderFromFileHandle(nuint hFile, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions)
        {
            // Initialised to null for the same reason as in the stream overload: a thrown failure
            // leaves nothing to return, and the local never escapes.
            Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* __retVal = default;
            ((Vtbl*)lpVtbl)->CreateDecoderFromFileHandle_6((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), hFile, pguidVendor, metadataOptions, &__retVal).ThrowOnFailure();
            // Only success codes reach this line. The decoder pointer belongs to the caller, who
            // must release it.
            return __retVal;
        }
        /// <summary>
        /// A failing HRESULT from the pointer overload is thrown as an exception. On success the
        /// component info is written through ppIInfo.
        /// </summary>
        internal unsafe void CreateComponentInfo(in global::System.Guid clsidComponent, Windows.Win32.Graphics.Imaging.IWICComponentInfo** ppIInfo)
        {
            // Only the CLSID needs pinning. ppIInfo is already a raw pointer chosen by the caller,
            // who must point it at writable storage for one interface pointer.
            fixed (global::System.Guid* __clsidComponent = &clsidComponent)
            {
                // Nothing is returned; on success the result is only visible through ppIInfo, and
                // on failure the pointer overload throws before this method returns.
                CreateComponentInfo(__clsidComponent, ppIInfo);
            }
        }
        /// <summary>
        /// Calls vtable slot 7. A failing HRESULT is thrown as an exception.
        /// </summary>
        internal unsafe void CreateComponentInfo(global::System.Guid* clsidComponent, Windows.Win32.Graphics.Imaging.IWICComponentInfo** ppIInfo)
        {
            ((Vtbl*)lpVtbl)->CreateComponentInfo_7((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), clsidComponent, ppIInfo).ThrowOnFailure();
        }
        /// <summary>
        /// Takes both Guids by reference and pins them before calling the pointer overload; no
        /// decoder is created until both are fixed.
        /// </summary>
        internal unsafe Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* CreateDecoder(in global::System.Guid guidContainerFormat, in global::System.Guid pguidVendor)
        {
            // Nested fixed statements keep both Guids in place for the whole call. The order in
            // which they are pinned has no effect on the order of the arguments.
            fixed (global::System.Guid* __pguidVendor = &pguidVendor)
            fixed (global::System.Guid* __guidContainerFormat = &guidContainerFormat)
            {
                // Container format first, vendor second, matching the pointer overload and the
                // slot 8 signature. Both are Guid*, so nothing in the types would stop them being
                // swapped.
                return CreateDecoder(__guidContainerFormat, __pguidVendor);
            }
        }
        /// <summary>
        /// Calls vtable slot 8. A failing HRESULT is thrown as an exception; otherwise the decoder
        /// written to the out slot is returned.
        /// </summary>
        internal unsafe Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* CreateDecoder(global::System.Guid* guidContainerFormat, global::System.Guid* pguidVendor)
        {
            // Null until the native call writes it. A failing HRESULT throws before the return
            // below, so a null decoder is never handed back on failure by this path.
            Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* __retVal = default;
            ((Vtbl*)lpVtbl)->CreateDecoder_8((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guidContainerFormat, pguidVendor, &__retVal).ThrowOnFailure();
            // The caller owns the returned decoder reference.
            return __retVal;
        }
        /// <summary>
        /// Same shape as CreateDecoder, but its result type and slot differ; the two pinned Guids
        /// are passed in the same format-then-vendor order.
        /// </summary>
        internal unsafe Windows.Win32.Graphics.Imaging.IWICBitmapEncoder* CreateEncoder(in global::System.Guid guidContainerFormat, in global::System.Guid pguidVendor)
        {
            // The vendor Guid is pinned first and the container format second; as with
            // CreateDecoder, this order does not decide the argument order.
            fixed (global::System.Guid* __pguidVendor = &pguidVendor)
            fixed (global::System.Guid* __guidContainerFormat = &guidContainerFormat)
            {
                // The container format goes first, matching slot 9's parameter order.
                return CreateEncoder(__guidContainerFormat, __pguidVendor);
            }
        }
        /// <summary>
        /// Calls vtable slot 9. A failing HRESULT is thrown as an exception; otherwise the encoder
        /// written to the out slot is returned.
        /// </summary>
        internal unsafe Windows.Win32.Graphics.Imaging.IWICBitmapEncoder* CreateEncoder(global::System.Guid* guidContainerFormat, global::System.Guid* pguidVendor)
        {
            // Null until slot 9 writes the encoder; an exception from ThrowOnFailure means this
            // value is never returned.
            Windows.Win32.Graphics.Imaging.IWICBitmapEncoder* __retVal = default;
            ((Vtbl*)lpVtbl)->CreateEncoder_9((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guidContainerFormat, pguidVendor, &__retVal).ThrowOnFailure();
            // The caller owns the returned encoder reference.
            return __retVal;
        }
        /// <summary>
        /// Unlike the decoder and encoder wrappers, this one writes through a caller-supplied
        /// IWICBitmap** instead of returning a pointer, so the caller chooses where the result
        /// lands.
        /// </summary>
        internal unsafe void CreateBitmap(uint uiWidth, uint uiHeight, in global::System.Guid pixelFormat, WICBitmapCreateCacheOption option, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            // Only the pixel format Guid is pinned; width, height and the cache option are plain
            // values.
            fixed (global::System.Guid* __pixelFormat = &pixelFormat)
            {
                // Width and height pass through unchanged as uint. No zero or size check is made
                // here, so any such limits come from the native call's HRESULT, which the pointer
                // overload turns into an exception.
                CreateBitmap(uiWidth, uiHeight, __pixelFormat, option, ppIBitmap);
            }
        }
        /// <summary>
        /// Calls vtable slot 18. A failing HRESULT is thrown as an exception.
        /// </summary>
        internal unsafe void CreateBitmap(uint uiWidth, uint uiHeight, global::System.Guid* pixelFormat, Windows.Win32.Graphics.Imaging.WICBitmapCreateCacheOption option, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            ((Vtbl*)lpVtbl)->CreateBitmap_18((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), uiWidth, uiHeight, pixelFormat, option, ppIBitmap).ThrowOnFailure();
        }
        /// <summary>
        /// Takes the pixel bytes as a span, so the buffer size argument of the pointer overload is
        /// derived from the span rather than passed by the caller.
        /// </summary>
        internal unsafe void CreateBitmapFromMemory(uint uiWidth, uint uiHeight, in global::System.Guid pixelFormat, uint cbStride, global::System.ReadOnlySpan<byte> pbBuffer, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            // Pins the span's first element for the duration of the call. For an empty span
            // GetPinnableReference yields a null reference, so the native side receives a null
            // buffer pointer together with a size of 0.
            fixed (byte* __pbBufferLocal = &pbBuffer.GetPinnableReference())
            fixed (global::System.Guid* __pixelFormat = &pixelFormat)
            {
                // cbBufferSize is the span length; for example, a 48-byte span gives 48. With
                // cbStride 16 and uiHeight 3, rows start 16 bytes apart, so 48 bytes reach the end
                // of the third row. This overload passes stride, height and length through without
                // comparing them.
                CreateBitmapFromMemory(uiWidth, uiHeight, __pixelFormat, cbStride, (uint)pbBuffer.Length, __pbBufferLocal, ppIBitmap);
            }
        }
        /// <summary>
        /// Calls vtable slot 21. A failing HRESULT is thrown as an exception.
        /// </summary>
        internal unsafe void CreateBitmapFromMemory(uint uiWidth, uint uiHeight, global::System.Guid* pixelFormat, uint cbStride, uint cbBufferSize, byte* pbBuffer, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            ((Vtbl*)lpVtbl)->CreateBitmapFromMemory_21((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), uiWidth, uiHeight, pixelFormat, cbStride, cbBufferSize, pbBuffer, ppIBitmap).ThrowOnFailure();
        }
        /// <summary>
        /// Takes the bitmap and palette as SafeHandles and holds a reference on each while their
        /// raw values are in use. Both must be non-null. A caller wanting to pass a zero palette
        /// has to use the HBITMAP/HPALETTE overload below instead.
        /// </summary>
        internal unsafe void CreateBitmapFromHBITMAP(global::System.Runtime.InteropServices.SafeHandle hBitmap, global::System.Runtime.InteropServices.SafeHandle hPalette, Windows.Win32.Graphics.Imaging.WICBitmapAlphaChannelOption options, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            // Set to true by DangerousAddRef only when the reference was actually taken, so the
            // finally block releases exactly what was added.
            bool __hBitmap_added = false;
            // Tracked separately from the bitmap flag, because a failure between the two AddRef
            // calls leaves only the bitmap referenced.
            bool __hPalette_added = false;
            // The try covers both AddRef calls and the native call. Any exit, including a thrown
            // ArgumentNullException or a failing HRESULT, still runs the releases.
            try
            {
                // Holds the raw bitmap handle value for the native call; it is only meaningful
                // while the reference taken below is held.
                global::Windows.Win32.Graphics.Gdi.HBITMAP __hBitmap_local;
                // Null is checked before any reference is taken, so a null hBitmap leaves both
                // flags false.
                if (hBitmap is not null)
                {
                    // Taking a reference keeps the SafeHandle from releasing the underlying
                    // handle, for example from another thread calling Dispose, while the raw value
                    // is being used.
                    hBitmap.DangerousAddRef(ref __hBitmap_added);
                    // The raw value is read only after the reference is taken, so it cannot belong
                    // to a handle that has already been closed.
                    __hBitmap_local = (global::Windows.Win32.Graphics.Gdi.HBITMAP)hBitmap.DangerousGetHandle();
                }
                else
                {
                    // Thrown before any native call. Because nothing was added, the finally block
                    // releases nothing.
                    throw new global::System.ArgumentNullException(paramName: nameof(hBitmap));
                }
                // Raw palette value, valid under the same rule as the bitmap value: only while its
                // reference is held.
                global::Windows.Win32.Graphics.Gdi.HPALETTE __hPalette_local;
                // Checked after the bitmap reference has already been taken; a null palette exits
                // through finally, which then releases the bitmap.
                if (hPalette is not null)
                {
                    // Second reference, taken only after the bitmap succeeded, so at most these
                    // two references are outstanding during the call.
                    hPalette.DangerousAddRef(ref __hPalette_added);
                    // Read under the reference just taken, as with the bitmap handle.
                    __hPalette_local = (global::Windows.Win32.Graphics.Gdi.HPALETTE)hPalette.DangerousGetHandle();
                }
                else
                {
                    // At this point hBitmap's reference is held, and the finally block releases
                    // it.
                    throw new global::System.ArgumentNullException(paramName: nameof(hPalette));
                }
                // A failing HRESULT from the native call is thrown as an exception, and the finally
                // block below still releases both handles. On success the bitmap is written through
                // ppIBitmap.
                CreateBitmapFromHBITMAP(__hBitmap_local, __hPalette_local, options, ppIBitmap);
            }
            finally
            {
                // Each release is guarded by its own flag, so a handle is released only when its
                // AddRef succeeded.
                if (__hBitmap_added)
                hBitmap.DangerousRelease();
                // The palette is released after the bitmap. The two releases are independent, so
                // their order has no bearing on correctness here.
                if (__hPalette_added)
                hPalette.DangerousRelease();
            }
        }
        /// <summary>
        /// Calls vtable slot 22. A failing HRESULT is thrown as an exception.
        /// </summary>
        internal unsafe void CreateBitmapFromHBITMAP(Windows.Win32.Graphics.Gdi.HBITMAP hBitmap, Windows.Win32.Graphics.Gdi.HPALETTE hPalette, Windows.Win32.Graphics.Imaging.WICBitmapAlphaChannelOption options, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            ((Vtbl*)lpVtbl)->CreateBitmapFromHBITMAP_22((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), hBitmap, hPalette, options, ppIBitmap).ThrowOnFailure();
        }
        /// <summary>
        /// Single-handle version of the SafeHandle pattern above: the icon is referenced for the
        /// duration of the native call and released afterwards.
        /// </summary>
        internal unsafe void CreateBitmapFromHICON(global::System.Runtime.InteropServices.SafeHandle hIcon, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            // True only after DangerousAddRef succeeds; it guards the release in finally.
            bool __hIcon_added = false;
            // Ensures the icon reference is released even when the native call throws.
            try
            {
                // Raw icon value, valid only while the reference below is held.
                global::Windows.Win32.UI.WindowsAndMessaging.HICON __hIcon_local;
                // A null SafeHandle is rejected before any reference is taken.
                if (hIcon is not null)
                {
                    // Keeps the icon handle from being released while the raw value is used.
                    hIcon.DangerousAddRef(ref __hIcon_added);
                    // Read only after the reference is in place.
                    __hIcon_local = (global::Windows.Win32.UI.WindowsAndMessaging.HICON)hIcon.DangerousGetHandle();
                }
                else
                {
                    // Thrown with no reference outstanding, so the finally block does nothing.
                    throw new global::System.ArgumentNullException(paramName: nameof(hIcon));
                }
                // A failing HRESULT from slot 23 is thrown from here, and finally still releases
                // the icon reference.
                CreateBitmapFromHICON(__hIcon_local, ppIBitmap);
            }
            finally
            {
                // Released only if the AddRef above succeeded.
                if (__hIcon_added)
                hIcon.DangerousRelease();
            }
        }
        /// <summary>
        /// Calls vtable slot 23. A failing HRESULT is thrown as an exception.
        /// </summary>
        internal unsafe void CreateBitmapFromHICON(Windows.Win32.UI.WindowsAndMessaging.HICON hIcon, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            ((Vtbl*)lpVtbl)->CreateBitmapFromHICON_23((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), hIcon, ppIBitmap).ThrowOnFailure();
        }
        /// <summary>
        /// Writes the new query writer through the caller's pointer rather than returning it; both
        /// Guids are pinned for the call.
        /// </summary>
        internal unsafe void CreateQueryWriter(in global::System.Guid guidMetadataFormat, in global::System.Guid pguidVendor, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
        {
            // Two pins, as in CreateDecoder; the pinning order again does not decide the argument
            // order.
            fixed (global::System.Guid* __pguidVendor = &pguidVendor)
            fixed (global::System.Guid* __guidMetadataFormat = &guidMetadataFormat)
            {
                // Metadata format first, vendor second, matching slot 27's parameters.
                CreateQueryWriter(__guidMetadataFormat, __pguidVendor, ppIQueryWriter);
            }
        }
        /// <summary>
        /// Calls vtable slot 27. A failing HRESULT is thrown as an exception.
        /// </summary>
        internal unsafe void CreateQueryWriter(global::System.Guid* guidMetadataFormat, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
        {
            ((Vtbl*)lpVtbl)->CreateQueryWriter_27((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), guidMetadataFormat, pguidVendor, ppIQueryWriter).ThrowOnFailure();
        }
        /// <summary>
        /// The reader is passed as a raw interface pointer; only the vendor Guid needs pinning.
        /// </summary>
        internal unsafe void CreateQueryWriterFromReader(Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader* pIQueryReader, in global::System.Guid pguidVendor, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
        {
            // Pins the vendor Guid only for the duration of the call.
            fixed (global::System.Guid* __pguidVendor = &pguidVendor)
            {
                // No reference is added on pIQueryReader here, so the caller must keep the reader
                // alive until the call returns.
                CreateQueryWriterFromReader(pIQueryReader, __pguidVendor, ppIQueryWriter);
            }
        }
        /// <summary>
        /// Calls vtable slot 28. A failing HRESULT is thrown as an exception.
        /// </summary>
        internal unsafe void CreateQueryWriterFromReader(Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader* pIQueryReader, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
        {
            ((Vtbl*)lpVtbl)->CreateQueryWriterFromReader_28((IWICImagingFactory*)global::System.Runtime.CompilerServices.Unsafe.AsPointer(ref this), pIQueryReader, pguidVendor, ppIQueryWriter).ThrowOnFailure();
        }

        #region Explicit IUnknown
        /// <summary>
        /// Asks the object for another interface chosen by the type argument. T's IID comes from
        /// typeof(T).GUID, so T should be an interface struct carrying a Guid attribute, as this
        /// struct does.
        /// </summary>
        internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppv) where T : unmanaged
        {
            // Reads the Guid attribute of T through reflection; iid is a stack local, so its
            // address can be taken without fixed.
            var iid = typeof(T).GUID;
            // Starts as null so the result is well defined even if the native call writes nothing.
            void* pv = null;
            // Goes through the pointer overload, which returns the HRESULT rather than throwing,
            // so failure is reported through hr.
            var hr = QueryInterface(&iid, &pv);
            // On failure ppv is forced to null, whatever the native side may have written into pv,
            // so callers testing the pointer and callers testing hr reach the same answer.
            ppv = hr.Succeeded ? (T*)pv : null;
            // The HRESULT is returned for the caller to check. On success the caller holds a new
            // interface reference and must release it.
            return hr;
        }

        #endregion
        #endregion

        /// <summary>
        /// Describes the factory methods that a managed object implements when it stands in for the
        /// native factory. InterfaceIsIUnknown leaves out the three IUnknown methods, so the first
        /// method declared here corresponds to slot 4, and the declaration order must follow slots
        /// 4 to 28.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("EC5EC8A9-C395-4314-9C77-54D7A935FF70")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows5.1.2600")]
        internal unsafe interface Interface
        {
            /// <summary>
            /// PreserveSig makes each method return its HRESULT as a value rather than turn
            /// failures into exceptions, which is what the callbacks below forward unchanged. The
            /// vendor Guid is marked Optional in this slot's signature.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateDecoderFromFilename(Windows.Win32.Foundation.PCWSTR wzFilename, [global::System.Runtime.InteropServices.Optional] global::System.Guid* pguidVendor, Windows.Win32.Foundation.GENERIC_ACCESS_RIGHTS dwDesiredAccess, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder** ppIDecoder);
            /// <summary>
            /// Slot 5; the stream argument arrives as a raw COM pointer that the implementer
            /// receives as is.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateDecoderFromStream(Windows.Win32.System.Com.IStream* pIStream, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder** ppIDecoder);
            /// <summary>
            /// Slot 6; the file handle arrives as a native-sized unsigned value.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateDecoderFromFileHandle(nuint hFile, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder** ppIDecoder);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateComponentInfo(global::System.Guid* clsidComponent, Windows.Win32.Graphics.Imaging.IWICComponentInfo** ppIInfo);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateDecoder(global::System.Guid* guidContainerFormat, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder** ppIDecoder);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateEncoder(global::System.Guid* guidContainerFormat, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICBitmapEncoder** ppIEncoder);
            /// <summary>
            /// Slots 10 to 17, starting here, each take only an out pointer for the created object.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreatePalette(Windows.Win32.Graphics.Imaging.IWICPalette** ppIPalette);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateFormatConverter(Windows.Win32.Graphics.Imaging.IWICFormatConverter** ppIFormatConverter);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmapScaler(Windows.Win32.Graphics.Imaging.IWICBitmapScaler** ppIBitmapScaler);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmapClipper(Windows.Win32.Graphics.Imaging.IWICBitmapClipper** ppIBitmapClipper);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmapFlipRotator(Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator** ppIBitmapFlipRotator);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateStream(Windows.Win32.Graphics.Imaging.IWICStream** ppIWICStream);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateColorContext(Windows.Win32.Graphics.Imaging.IWICColorContext** ppIWICColorContext);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateColorTransformer(Windows.Win32.Graphics.Imaging.IWICColorTransform** ppIWICColorTransform);
            /// <summary>
            /// Slot 18; the pixel format arrives as a pointer to the caller's Guid, valid only
            /// during the call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmap(uint uiWidth, uint uiHeight, global::System.Guid* pixelFormat, Windows.Win32.Graphics.Imaging.WICBitmapCreateCacheOption option, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmapFromSource(Windows.Win32.Graphics.Imaging.IWICBitmapSource* pIBitmapSource, Windows.Win32.Graphics.Imaging.WICBitmapCreateCacheOption option, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmapFromSourceRect(Windows.Win32.Graphics.Imaging.IWICBitmapSource* pIBitmapSource, uint x, uint y, uint width, uint height, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap);
            /// <summary>
            /// Slot 21; the implementer gets the buffer pointer and its byte length separately. For
            /// an empty managed span the pointer is null and the length 0.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmapFromMemory(uint uiWidth, uint uiHeight, global::System.Guid* pixelFormat, uint cbStride, uint cbBufferSize, byte* pbBuffer, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap);
            /// <summary>
            /// Slot 22; the bitmap and palette arrive as raw GDI handle values, with no SafeHandle
            /// reference taken on this side.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmapFromHBITMAP(Windows.Win32.Graphics.Gdi.HBITMAP hBitmap, Windows.Win32.Graphics.Gdi.HPALETTE hPalette, Windows.Win32.Graphics.Imaging.WICBitmapAlphaChannelOption options, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateBitmapFromHICON(Windows.Win32.UI.WindowsAndMessaging.HICON hIcon, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap);
            /// <summary>
            /// Slot 24; both filters arrive as plain uint values.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateComponentEnumerator(uint componentTypes, uint options, Windows.Win32.System.Com.IEnumUnknown** ppIEnumUnknown);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateFastMetadataEncoderFromDecoder(Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* pIDecoder, Windows.Win32.Graphics.Imaging.IWICFastMetadataEncoder** ppIFastEncoder);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateFastMetadataEncoderFromFrameDecode(Windows.Win32.Graphics.Imaging.IWICBitmapFrameDecode* pIFrameDecoder, Windows.Win32.Graphics.Imaging.IWICFastMetadataEncoder** ppIFastEncoder);
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateQueryWriter(global::System.Guid* guidMetadataFormat, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter);
            /// <summary>
            /// Slot 28, the last entry; any method added to this interface has to match a Vtbl
            /// field at the same position.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            Windows.Win32.Foundation.HRESULT CreateQueryWriterFromReader(Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader* pIQueryReader, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter);
        }

        /// <summary>
        /// Mirrors the native function table field by field. The field order is the slot order, and
        /// the number suffix on each field is its 1-based slot. Inserting, removing or reordering a
        /// field shifts every slot after it.
        /// </summary>
        internal unsafe struct Vtbl
        {
            /// <summary>
            /// Slot 1. Every entry takes the object pointer as its first argument and uses the
            /// stdcall convention.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
            /// <summary>
            /// AddRef occupies slot 2 so that the later entries fall at their native offsets.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, uint> AddRef_2;
            /// <summary>
            /// Release is slot 3; slot 4 and the entries after it depend on these three IUnknown
            /// entries coming first.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, uint> Release_3;
            /// <summary>
            /// Slot 4 takes the file name as a pointer to a UTF-16 string.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Foundation.PCWSTR, global::System.Guid*, Windows.Win32.Foundation.GENERIC_ACCESS_RIGHTS, WICDecodeOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder**, Windows.Win32.Foundation.HRESULT> CreateDecoderFromFilename_4;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.System.Com.IStream*, global::System.Guid*, Windows.Win32.Graphics.Imaging.WICDecodeOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder**, Windows.Win32.Foundation.HRESULT> CreateDecoderFromStream_5;
            /// <summary>
            /// Slot 6 takes the file handle as a native-sized unsigned integer, matching the nuint
            /// parameter of its wrappers.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, nuint, global::System.Guid*, Windows.Win32.Graphics.Imaging.WICDecodeOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder**, Windows.Win32.Foundation.HRESULT> CreateDecoderFromFileHandle_6;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, global::System.Guid*, Windows.Win32.Graphics.Imaging.IWICComponentInfo**, Windows.Win32.Foundation.HRESULT> CreateComponentInfo_7;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, global::System.Guid*, global::System.Guid*, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder**, Windows.Win32.Foundation.HRESULT> CreateDecoder_8;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, global::System.Guid*, global::System.Guid*, Windows.Win32.Graphics.Imaging.IWICBitmapEncoder**, Windows.Win32.Foundation.HRESULT> CreateEncoder_9;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICPalette**, Windows.Win32.Foundation.HRESULT> CreatePalette_10;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICFormatConverter**, Windows.Win32.Foundation.HRESULT> CreateFormatConverter_11;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICBitmapScaler**, Windows.Win32.Foundation.HRESULT> CreateBitmapScaler_12;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICBitmapClipper**, Windows.Win32.Foundation.HRESULT> CreateBitmapClipper_13;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator**, Windows.Win32.Foundation.HRESULT> CreateBitmapFlipRotator_14;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICStream**, Windows.Win32.Foundation.HRESULT> CreateStream_15;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICColorContext**, Windows.Win32.Foundation.HRESULT> CreateColorContext_16;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICColorTransform**, Windows.Win32.Foundation.HRESULT> CreateColorTransformer_17;
            /// <summary>
            /// Slot 18 takes width and height as uint, then the pixel format pointer.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, uint, uint, global::System.Guid*, Windows.Win32.Graphics.Imaging.WICBitmapCreateCacheOption, Windows.Win32.Graphics.Imaging.IWICBitmap**, Windows.Win32.Foundation.HRESULT> CreateBitmap_18;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICBitmapSource*, Windows.Win32.Graphics.Imaging.WICBitmapCreateCacheOption, Windows.Win32.Graphics.Imaging.IWICBitmap**, Windows.Win32.Foundation.HRESULT> CreateBitmapFromSource_19;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICBitmapSource*, uint, uint, uint, uint, Windows.Win32.Graphics.Imaging.IWICBitmap**, Windows.Win32.Foundation.HRESULT> CreateBitmapFromSourceRect_20;
            /// <summary>
            /// Slot 21 takes the stride and the buffer size as two separate uint values, followed
            /// by the buffer pointer.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, uint, uint, global::System.Guid*, uint, uint, byte*, Windows.Win32.Graphics.Imaging.IWICBitmap**, Windows.Win32.Foundation.HRESULT> CreateBitmapFromMemory_21;
            /// <summary>
            /// Slot 22 uses the HBITMAP and HPALETTE types imported through the Gdi using
            /// directive.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, HBITMAP, HPALETTE, WICBitmapAlphaChannelOption, Windows.Win32.Graphics.Imaging.IWICBitmap**, Windows.Win32.Foundation.HRESULT> CreateBitmapFromHBITMAP_22;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.UI.WindowsAndMessaging.HICON, Windows.Win32.Graphics.Imaging.IWICBitmap**, Windows.Win32.Foundation.HRESULT> CreateBitmapFromHICON_23;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, uint, uint, Windows.Win32.System.Com.IEnumUnknown**, Windows.Win32.Foundation.HRESULT> CreateComponentEnumerator_24;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder*, Windows.Win32.Graphics.Imaging.IWICFastMetadataEncoder**, Windows.Win32.Foundation.HRESULT> CreateFastMetadataEncoderFromDecoder_25;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICBitmapFrameDecode*, Windows.Win32.Graphics.Imaging.IWICFastMetadataEncoder**, Windows.Win32.Foundation.HRESULT> CreateFastMetadataEncoderFromFrameDecode_26;
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, global::System.Guid*, global::System.Guid*, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter**, Windows.Win32.Foundation.HRESULT> CreateQueryWriter_27;
            /// <summary>
            /// Slot 28 is the final entry; the table ends here.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader*, global::System.Guid*, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter**, Windows.Win32.Foundation.HRESULT> CreateQueryWriterFromReader_28;
        }

        /// <summary>
        /// Fills slots 4 to 28 with the callbacks below. The three IUnknown slots are filled by the
        /// shared IVTable plumbing.
        /// </summary>
        static unsafe void global::Windows.Win32.IVTable<Windows.Win32.Graphics.Imaging.IWICImagingFactory, Windows.Win32.Graphics.Imaging.IWICImagingFactory.Vtbl>.PopulateVTable(Windows.Win32.Graphics.Imaging.IWICImagingFactory.Vtbl* vtable)
        {
            // Resolves to the static callback of the same name below. Only a static
            // UnmanagedCallersOnly method with a matching stdcall signature converts to this
            // function pointer type.
            vtable->CreateDecoderFromFilename_4 = &CreateDecoderFromFilename;
            // The name also matches the instance wrappers above, but they cannot convert to an
            // unmanaged function pointer, so the static callback is the one chosen.
            vtable->CreateDecoderFromStream_5 = &CreateDecoderFromStream;
            // Each slot must point at the callback whose parameters match that slot's field type,
            // or the assignment does not type-check.
            vtable->CreateDecoderFromFileHandle_6 = &CreateDecoderFromFileHandle;
            vtable->CreateComponentInfo_7 = &CreateComponentInfo;
            vtable->CreateDecoder_8 = &CreateDecoder;
            vtable->CreateEncoder_9 = &CreateEncoder;
            vtable->CreatePalette_10 = &CreatePalette;
            vtable->CreateFormatConverter_11 = &CreateFormatConverter;
            vtable->CreateBitmapScaler_12 = &CreateBitmapScaler;
            vtable->CreateBitmapClipper_13 = &CreateBitmapClipper;
            vtable->CreateBitmapFlipRotator_14 = &CreateBitmapFlipRotator;
            vtable->CreateStream_15 = &CreateStream;
            vtable->CreateColorContext_16 = &CreateColorContext;
            vtable->CreateColorTransformer_17 = &CreateColorTransformer;
            // Slot 18 points at the CreateBitmap callback; the type of the function pointer
            // decides which CreateBitmap overload is meant.
            vtable->CreateBitmap_18 = &CreateBitmap;
            vtable->CreateBitmapFromSource_19 = &CreateBitmapFromSource;
            vtable->CreateBitmapFromSourceRect_20 = &CreateBitmapFromSourceRect;
            // The callback for slot 21 forwards pointer and length unchanged to the managed
            // implementer.
            vtable->CreateBitmapFromMemory_21 = &CreateBitmapFromMemory;
            vtable->CreateBitmapFromHBITMAP_22 = &CreateBitmapFromHBITMAP;
            vtable->CreateBitmapFromHICON_23 = &CreateBitmapFromHICON;
            vtable->CreateComponentEnumerator_24 = &CreateComponentEnumerator;
            vtable->CreateFastMetadataEncoderFromDecoder_25 = &CreateFastMetadataEncoderFromDecoder;
            vtable->CreateFastMetadataEncoderFromFrameDecode_26 = &CreateFastMetadataEncoderFromFrameDecode;
            vtable->CreateQueryWriter_27 = &CreateQueryWriter;
            // Last slot filled; any further slots added to Vtbl would need their own assignment
            // here.
            vtable->CreateQueryWriterFromReader_28 = &CreateQueryWriterFromReader;
        }

        #region UnmanagedCallersOnly callback methods for interacting with CCW-instances

        /// <summary>
        /// Stdcall entry point for slot 4 when native code calls a managed factory. The managed
        /// implementation is recovered from pThis, and no exception may leave this method.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateDecoderFromFilename(IWICImagingFactory* pThis, Windows.Win32.Foundation.PCWSTR wzFilename, [global::System.Runtime.InteropServices.Optional] global::System.Guid* pguidVendor, Windows.Win32.Foundation.GENERIC_ACCESS_RIGHTS dwDesiredAccess, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
        {
            // Any exception escaping an UnmanagedCallersOnly method into native code terminates
            // the process, so every path here ends in an HRESULT.
            try
            {
                // Maps the incoming pointer back to the managed Interface implementation. hr
                // reports whether that worked.
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                // A failed unwrap is returned unchanged without calling the implementation.
                if (hr.Failed)
                    return hr;
                // The implementer's HRESULT is returned as is, since PreserveSig keeps it as a
                // value.
                return _this.CreateDecoderFromFilename(wzFilename, pguidVendor, dwDesiredAccess, metadataOptions, ppIDecoder);
            }
            catch (global::System.Exception ex)
            {
                // Converts the exception's HResult code to an HRESULT, so native callers see a
                // failure code rather than an unwinding stack.
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 5 callback. The stream pointer and out slot pass straight through, so the
        /// implementer alone decides what is written to ppIDecoder.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateDecoderFromStream(IWICImagingFactory* pThis, Windows.Win32.System.Com.IStream* pIStream, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
        {
            // Same guard as the slot 4 callback: no exception may reach the native caller.
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                // Forwarded without inspecting the arguments; a null stream pointer reaches the
                // implementer unchanged.
                return _this.CreateDecoderFromStream(pIStream, pguidVendor, metadataOptions, ppIDecoder);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 6 callback; the file handle is passed to the implementer as the same raw value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateDecoderFromFileHandle(IWICImagingFactory* pThis, nuint hFile, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.WICDecodeOptions metadataOptions, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateDecoderFromFileHandle(hFile, pguidVendor, metadataOptions, ppIDecoder);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 7 callback. The CLSID pointer is valid only during the call, so an implementer that
        /// needs it later must copy the Guid.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateComponentInfo(IWICImagingFactory* pThis, global::System.Guid* clsidComponent, Windows.Win32.Graphics.Imaging.IWICComponentInfo** ppIInfo)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateComponentInfo(clsidComponent, ppIInfo);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 8 callback. Both Guid pointers refer to the native caller's memory and are valid
        /// only for this call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateDecoder(IWICImagingFactory* pThis, global::System.Guid* guidContainerFormat, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder** ppIDecoder)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                // Arguments keep the format-then-vendor order of the slot.
                return _this.CreateDecoder(guidContainerFormat, pguidVendor, ppIDecoder);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 9 callback, with the same shape as slot 8 but producing an encoder.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateEncoder(IWICImagingFactory* pThis, global::System.Guid* guidContainerFormat, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICBitmapEncoder** ppIEncoder)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateEncoder(guidContainerFormat, pguidVendor, ppIEncoder);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 10 callback. It takes only the out pointer, so the unwrap failure and exceptions
        /// are its only error paths on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreatePalette(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICPalette** ppIPalette)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreatePalette(ppIPalette);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 11 callback; converters created by the implementer are handed back through the out
        /// pointer only.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateFormatConverter(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICFormatConverter** ppIFormatConverter)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateFormatConverter(ppIFormatConverter);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 12 callback, following the same unwrap, forward and catch sequence.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmapScaler(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICBitmapScaler** ppIBitmapScaler)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmapScaler(ppIBitmapScaler);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 13 callback; an unwrap failure is returned before the implementer is touched.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmapClipper(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICBitmapClipper** ppIBitmapClipper)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmapClipper(ppIBitmapClipper);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 14 callback; a thrown exception becomes its HResult, as in every callback here.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmapFlipRotator(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICBitmapFlipRotator** ppIBitmapFlipRotator)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmapFlipRotator(ppIBitmapFlipRotator);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 15 callback; the implementer writes the stream through ppIWICStream.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateStream(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICStream** ppIWICStream)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateStream(ppIWICStream);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 16 callback; the out pointer is forwarded unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateColorContext(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICColorContext** ppIWICColorContext)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateColorContext(ppIWICColorContext);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 17 callback. Its out parameter is the color transform pointer, and the forwarded
        /// method name matches the Interface declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateColorTransformer(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICColorTransform** ppIWICColorTransform)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateColorTransformer(ppIWICColorTransform);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 18 callback; width, height and the cache option are passed through unchanged, with
        /// no checks on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmap(IWICImagingFactory* pThis, uint uiWidth, uint uiHeight, global::System.Guid* pixelFormat, Windows.Win32.Graphics.Imaging.WICBitmapCreateCacheOption option, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmap(uiWidth, uiHeight, pixelFormat, option, ppIBitmap);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 19 callback; the source pointer is forwarded with no reference added here.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmapFromSource(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICBitmapSource* pIBitmapSource, Windows.Win32.Graphics.Imaging.WICBitmapCreateCacheOption option, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmapFromSource(pIBitmapSource, option, ppIBitmap);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 20 callback. x, y, width and height are forwarded as given; for example, a
        /// rectangle at 2,3 of size 10 by 5 reaches the implementer as exactly those four values.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmapFromSourceRect(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICBitmapSource* pIBitmapSource, uint x, uint y, uint width, uint height, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmapFromSourceRect(pIBitmapSource, x, y, width, height, ppIBitmap);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 21 callback; the buffer pointer and cbBufferSize arrive separately, and the
        /// implementer must stay within cbBufferSize bytes.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmapFromMemory(IWICImagingFactory* pThis, uint uiWidth, uint uiHeight, global::System.Guid* pixelFormat, uint cbStride, uint cbBufferSize, byte* pbBuffer, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmapFromMemory(uiWidth, uiHeight, pixelFormat, cbStride, cbBufferSize, pbBuffer, ppIBitmap);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 22 callback. The raw GDI handles come from the native caller, and nothing on this
        /// side holds a reference on them.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmapFromHBITMAP(IWICImagingFactory* pThis, HBITMAP hBitmap, HPALETTE hPalette, Windows.Win32.Graphics.Imaging.WICBitmapAlphaChannelOption options, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmapFromHBITMAP(hBitmap, hPalette, options, ppIBitmap);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 23 callback; the icon arrives as a raw handle value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateBitmapFromHICON(IWICImagingFactory* pThis, Windows.Win32.UI.WindowsAndMessaging.HICON hIcon, Windows.Win32.Graphics.Imaging.IWICBitmap** ppIBitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateBitmapFromHICON(hIcon, ppIBitmap);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 24 callback; both uint filters are forwarded without interpretation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateComponentEnumerator(IWICImagingFactory* pThis, uint componentTypes, uint options, Windows.Win32.System.Com.IEnumUnknown** ppIEnumUnknown)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateComponentEnumerator(componentTypes, options, ppIEnumUnknown);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 25 callback; the decoder pointer belongs to the native caller for the duration of
        /// the call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateFastMetadataEncoderFromDecoder(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICBitmapDecoder* pIDecoder, Windows.Win32.Graphics.Imaging.IWICFastMetadataEncoder** ppIFastEncoder)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateFastMetadataEncoderFromDecoder(pIDecoder, ppIFastEncoder);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 26 callback, the frame-level counterpart of slot 25.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateFastMetadataEncoderFromFrameDecode(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICBitmapFrameDecode* pIFrameDecoder, Windows.Win32.Graphics.Imaging.IWICFastMetadataEncoder** ppIFastEncoder)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateFastMetadataEncoderFromFrameDecode(pIFrameDecoder, ppIFastEncoder);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 27 callback; both Guid pointers are valid only during the call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateQueryWriter(IWICImagingFactory* pThis, global::System.Guid* guidMetadataFormat, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                return _this.CreateQueryWriter(guidMetadataFormat, pguidVendor, ppIQueryWriter);
            }
            catch (global::System.Exception ex)
            {
                return ex.HResult;
            }
        }
        /// <summary>
        /// Slot 28 callback, the last one installed by PopulateVTable.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe Windows.Win32.Foundation.HRESULT CreateQueryWriterFromReader(IWICImagingFactory* pThis, Windows.Win32.Graphics.Imaging.IWICMetadataQueryReader* pIQueryReader, global::System.Guid* pguidVendor, Windows.Win32.Graphics.Imaging.IWICMetadataQueryWriter** ppIQueryWriter)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Imaging.IWICImagingFactory, global::Windows.Win32.Graphics.Imaging.IWICImagingFactory.Interface>(pThis, out var _this);
                if (hr.Failed)
                    return hr;
                // The reader pointer is passed to the implementer with no reference added on this
                // side.
                return _this.CreateQueryWriterFromReader(pIQueryReader, pguidVendor, ppIQueryWriter);
            }
            catch (global::System.Exception ex)
            {
                // As in every callback, an exception becomes its HResult code so that it never
                // reaches the native caller.
                return ex.HResult;
            }
        }
        #endregion
        /// <summary>
        /// Holds the same identifier as the Guid attribute on this struct. Keeping it in a static
        /// readonly field lets the Guid property below return a reference instead of building a new
        /// Guid on each access.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xec5ec8a9u, 0xc395, 0x4314, 0x9c, 0x77, 0x54, 0xd7, 0xa9, 0x35, 0xff, 0x70);
        /// <summary>
        /// The IID this struct stands for, as the IComIID contract exposes it.
        /// </summary>
        static ref readonly global::System.Guid global::Windows.Win32.IComIID.Guid => ref IID_Guid;
    }
}
#endregion
