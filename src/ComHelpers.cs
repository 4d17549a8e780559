using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.Media.MediaFoundation;

namespace Windows.Win32
{
	internal static unsafe class ComHelpers
	{
		/// <summary>
		/// Recovers the managed object behind a COM pointer that <see cref="ComInterfaceWrappers"/>
		/// handed out, as the interface the entry point forwards to.
		/// </summary>
		internal static HRESULT UnwrapCCW<TThis, TInterface>(TThis* @this, out TInterface @object)
			where TThis : unmanaged
			where TInterface : class
		{
			@object = (ComWrappers.ComInterfaceDispatch.GetInstance<object>((ComWrappers.ComInterfaceDispatch*)@this) as TInterface)!;
			return @object is null ? HRESULT.E_NOINTERFACE : HRESULT.S_OK;
		}

		/// <summary>Writes the runtime's QueryInterface, AddRef and Release into the first three slots.</summary>
		internal static void PopulateIUnknown(void** vtable) => ComInterfaceWrappers.PopulateIUnknown(vtable);
	}

	/// <summary>
	/// Serves a managed object as a COM object: for each <c>X.Interface</c> it implements, where X is
	/// one of the interface structs with entry points, the object answers QueryInterface for X's IID
	/// with a pointer whose vtable is X's.
	/// </summary>
	internal sealed unsafe class ComInterfaceWrappers : ComWrappers
	{
		internal static readonly ComInterfaceWrappers Instance = new();

		private static readonly ConcurrentDictionary<Type, (nint Entries, int Count)> EntriesByType = new();

		internal static void PopulateIUnknown(void** vtable)
		{
			GetIUnknownImpl(out nint queryInterface, out nint addRef, out nint release);
			vtable[0] = (void*)queryInterface;
			vtable[1] = (void*)addRef;
			vtable[2] = (void*)release;
		}

		protected override ComInterfaceEntry* ComputeVtables(object obj, CreateComInterfaceFlags flags, out int count)
		{
			var (entries, n) = EntriesByType.GetOrAdd(obj.GetType(), CreateEntries);
			count = n;
			return (ComInterfaceEntry*)entries;
		}

		private static (nint, int) CreateEntries(Type type)
		{
			var list = new List<ComInterfaceEntry>();
			Add<IMFMediaBuffer, IMFMediaBuffer.Interface>(type, list);
			Add<IMF2DBuffer2, IMF2DBuffer2.Interface>(type, list);
			Add<IMFSourceReader, IMFSourceReader.Interface>(type, list);
			Add<IMFSourceReaderCallback, IMFSourceReaderCallback.Interface>(type, list);
			Add<IWICImagingFactory, IWICImagingFactory.Interface>(type, list);
			Add<IWICPalette, IWICPalette.Interface>(type, list);
			Add<IWICBitmap, IWICBitmap.Interface>(type, list);
			Add<IWICBitmapClipper, IWICBitmapClipper.Interface>(type, list);
			Add<IWICBitmapFlipRotator, IWICBitmapFlipRotator.Interface>(type, list);
			Add<IWICBitmapLock, IWICBitmapLock.Interface>(type, list);
			Add<IWICBitmapFrameEncode, IWICBitmapFrameEncode.Interface>(type, list);
			Add<IWICColorTransform, IWICColorTransform.Interface>(type, list);
			Add<IWICComponentInfo, IWICComponentInfo.Interface>(type, list);
			Add<IWICBitmapCodecInfo, IWICBitmapCodecInfo.Interface>(type, list);
			Add<IWICMetadataQueryReader, IWICMetadataQueryReader.Interface>(type, list);
			Add<IWICMetadataQueryWriter, IWICMetadataQueryWriter.Interface>(type, list);
			var entries = (ComInterfaceEntry*)RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(ComInterfaceWrappers), Math.Max(1, list.Count) * sizeof(ComInterfaceEntry));
			for (int i = 0; i < list.Count; i++)
				entries[i] = list[i];
			return ((nint)entries, list.Count);
		}

		private static void Add<T, TInterface>(Type type, List<ComInterfaceEntry> list)
			where T : unmanaged, IComIID, IVTable
		{
			if (typeof(TInterface).IsAssignableFrom(type))
				list.Add(new ComInterfaceEntry { IID = T.Guid, Vtable = (nint)T.VTable });
		}

		protected override object CreateObject(nint externalComObject, CreateObjectFlags flags) => throw new NotImplementedException();

		protected override void ReleaseObjects(global::System.Collections.IEnumerable objects) => throw new NotImplementedException();
	}
}
