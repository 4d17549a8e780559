/*
 * Provides reference-taking private-data overloads for the base view interface. Every overload
 * pins its managed arguments with `fixed`, forwards the addresses to the matching pointer method
 * on `@this`, and returns its HRESULT unchanged. The overloads keep no state between calls and
 * need no call order.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11View_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11View.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // Pinning keeps both addresses stable during the call. Because pDataSize is a ref, the
            // callee's update to it shows up in the caller's variable.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11View.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // Only the GUID is pinned; pData's lifetime and size remain the caller's
                // responsibility.
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11View.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11View.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // The interface pointer passes through untouched, with no reference-count change
                // in this wrapper.
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }
    }
}
