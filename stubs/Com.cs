// Part of the host stand-ins: hands a managed stand-in to callers as the COM object Windows would
// have made, through the library's own ComWrappers (ComInterfaceWrappers).
using System;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;

namespace Stubs
{
    internal static unsafe class Com
    {
        /// <summary>Serves obj as a COM object and returns its T*, holding one reference for the caller.</summary>
        internal static T* Wrap<T>(object obj)
            where T : unmanaged, IComIID
        {
            void* result;
            fixed (Guid* iid = &T.Guid)
                Query(obj, iid, &result).ThrowOnFailure();
            return (T*)result;
        }

        /// <summary>Serves obj as a COM object and queries it for riid: E_NOINTERFACE when there is no object or it lacks riid.</summary>
        internal static HRESULT Query(object? obj, Guid* riid, void** ppv)
        {
            *ppv = null;
            if (obj is null)
                return HRESULT.E_NOINTERFACE;
            nint unknown = ComInterfaceWrappers.Instance.GetOrCreateComInterfaceForObject(obj, CreateComInterfaceFlags.None);
            HRESULT hr = Marshal.QueryInterface(unknown, in *riid, out nint result);
            Marshal.Release(unknown);
            *ppv = (void*)result;
            return hr;
        }

        /// <summary>
        /// Serves obj as a COM object of an interface that has no entry points in the library (a
        /// decoder, an encoder, a colour context...): the pointer is its IUnknown, read back with Unwrap.
        /// </summary>
        internal static T* Unknown<T>(object obj)
            where T : unmanaged => (T*)ComInterfaceWrappers.Instance.GetOrCreateComInterfaceForObject(obj, CreateComInterfaceFlags.None);

        /// <summary>The managed object behind a pointer that the CCW handed out.</summary>
        internal static TInterface Unwrap<T, TInterface>(T* pointer)
            where T : unmanaged
            where TInterface : class
        {
            ComHelpers.UnwrapCCW<T, TInterface>(pointer, out TInterface result).ThrowOnFailure();
            return result;
        }
    }
}
