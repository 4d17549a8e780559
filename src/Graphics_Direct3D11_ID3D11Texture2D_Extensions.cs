/*
 * Adapts the two-dimensional texture interface so its pointer-based methods accept `in`, `ref` and
 * `out` references. Every method pins those references with `fixed` for the duration of one call
 * and forwards to the pointer overload of the same name on `@this`. Any HRESULT is passed back
 * without inspection, and the void methods give no status. The methods keep no state between calls
 * and need no call order.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11Texture2D_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // Pinning both references keeps their addresses fixed while the callee reads the GUID
            // and reads or updates the size. pData must already be pinned by the caller.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // Because the size pointer aims at the caller's ref variable, an updated byte
                // count from the callee is seen immediately after return.
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // Here only the GUID is pinned; DataSize is a plain value and pData a caller-owned
                // pointer.
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // pData is forwarded as-is, with no reference-count change made by this wrapper.
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.GetType(Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*)"/>
        internal static unsafe void GetType(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            // Calls written as `tex.GetType(out d)` pick this extension, since the out argument
            // rules out the parameterless `object.GetType()`.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* _pResourceDimension_local = &pResourceDimension)
            {
                @this.GetType(_pResourceDimension_local);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC*)"/>
        internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC pDesc)
        {
            // The description is written straight into the caller's out variable, and the void
            // return leaves no failure to report.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC* _pDesc_local = &pDesc)
            {
                @this.GetDesc(_pDesc_local);
            }
        }
    }
}
