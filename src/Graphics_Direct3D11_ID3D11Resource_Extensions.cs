/*
 * Adds reference-taking overloads for the general resource interface, covering private data and
 * the resource-dimension query. Each overload fixes the address of its managed argument, calls the
 * pointer-based method on `@this` with that address, and returns whatever status the call gives.
 * Arguments that are already raw pointers, such as pData, pass straight through without pinning.
 * There is no shared state, and each method stands alone.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11Resource_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Resource.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // Two `fixed` declarations in one statement pin the size and the GUID together. Both
            // stay pinned until the block closes right after the forwarded call.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Resource.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // The HRESULT from the pointer overload is the only failure signal; this wrapper
                // neither inspects nor converts it.
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Resource.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Resource.GetType(Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*)"/>
        internal static unsafe void GetType(this Windows.Win32.Graphics.Direct3D11.ID3D11Resource.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            // This overload takes an out argument, so a call such as `res.GetType(out d)` binds
            // here and not to the parameterless `object.GetType()`. The dimension value is written
            // straight into the caller's variable.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* _pResourceDimension_local = &pResourceDimension)
            {
                @this.GetType(_pResourceDimension_local);
            }
        }
    }
}
