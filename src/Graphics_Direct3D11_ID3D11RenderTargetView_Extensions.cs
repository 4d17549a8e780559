/*
 * Gives the render-target-view interface overloads that take managed references in place of
 * pointers. Every method pins its reference arguments with `fixed` for the length of one call and
 * passes the resulting pointers to the pointer-based method of the same name on `@this`. Where
 * that method returns an HRESULT it is handed back untouched, and the wrappers add no checks of
 * their own. The methods share no state and need no particular call order.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11RenderTargetView_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // The size is passed by ref because its value travels both ways. The caller supplies
            // it, and any update the callee makes is visible in the caller's variable once the
            // call returns.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // DataSize goes through as given. Nothing here checks it against the memory behind
                // pData, which stays the caller's to pin and keep alive.
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_RENDER_TARGET_VIEW_DESC*)"/>
        internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_RENDER_TARGET_VIEW_DESC pDesc)
        {
            // GetDesc writes into the caller's out variable through this pinned address. The
            // wrapper returns void because the pointer overload it calls does too.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RENDER_TARGET_VIEW_DESC* _pDesc_local = &pDesc)
            {
                @this.GetDesc(_pDesc_local);
            }
        }
    }
}
