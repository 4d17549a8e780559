/*
 * Wraps the pointer-based methods of the rasterizer-state interface so callers can pass plain C#
 * references instead of raw pointers. Each method pins its `in`, `ref` or `out` argument with
 * `fixed`, so the garbage collector cannot move it while a native pointer to it exists. It then
 * forwards to the matching pointer overload on the same `@this` and returns that overload's result
 * unchanged. Nothing is stored between calls, so the methods can be called in any order.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11RasterizerState_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // Both pins end when the forwarded call returns. pData is passed through as a raw
            // pointer without being pinned here, so the caller must keep that buffer fixed and
            // valid for the whole call.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // pDataSize is a ref, so any size the callee writes through the pointer lands
                // directly in the caller's variable.
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC*)"/>
        internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC pDesc)
        {
            // The pointer refers to the caller's own out variable, so whatever GetDesc writes
            // needs no copy back. The method returns void, so it has no way to report failure.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC* _pDesc_local = &pDesc)
            {
                @this.GetDesc(_pDesc_local);
            }
        }
    }
}
