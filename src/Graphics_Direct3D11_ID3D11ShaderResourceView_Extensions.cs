/*
 * Offers shader-resource-view callers reference-based versions of the interface's pointer methods.
 * Every wrapper pins its managed reference arguments with `fixed`, calls the pointer overload on
 * `@this` inside that block, and returns its HRESULT where there is one. No wrapper keeps data
 * between calls, validates its inputs, or requires a set calling order.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11ShaderResourceView_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // A ref size lets the callee report a changed byte count back into the caller's
            // variable. pData is not pinned here and must stay valid for the call.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // pData is forwarded as a raw IUnknown pointer without any reference counting in
                // this wrapper. Only the GUID is pinned.
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC*)"/>
        internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC pDesc)
        {
            // The view description lands directly in the caller's out variable through this pinned
            // address. Because GetDesc returns nothing, no error can be seen from here.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_SHADER_RESOURCE_VIEW_DESC* _pDesc_local = &pDesc)
            {
                @this.GetDesc(_pDesc_local);
            }
        }
    }
}
