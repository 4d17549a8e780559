// Part of the host stand-ins: hands a managed stand-in to callers as the COM object Windows would
// have made, through the library's own ComWrappers (ComInterfaceWrappers).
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
            nint unknown = ComInterfaceWrappers.Instance.GetOrCreateComInterfaceForObject(obj, CreateComInterfaceFlags.None);
            try
            {
                ((HRESULT)Marshal.QueryInterface(unknown, in T.Guid, out nint result)).ThrowOnFailure();
                return (T*)result;
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>The managed object behind a pointer that <see cref="Wrap{T}"/> (or the CCW) handed out.</summary>
        internal static TInterface Unwrap<T, TInterface>(T* pointer)
            where T : unmanaged
            where TInterface : class
        {
            ComHelpers.UnwrapCCW<T, TInterface>(pointer, out TInterface result).ThrowOnFailure();
            return result;
        }
    }
}
