/*
 * Exposes the one-dimensional texture's pointer-based members through overloads that accept
 * managed references. Each overload pins its arguments with `fixed` so their addresses cannot
 * move, then passes those addresses to the pointer method of the same name on `@this`. HRESULTs
 * are returned as received, while GetType and GetDesc return nothing. The overloads cover private
 * data, the resource dimension and the texture description, share no state, and can be called in
 * any order.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11Texture1D_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // The size and GUID stay pinned only inside this block. Once the forwarded call
            // returns, the native side must not hold on to either address.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // Whatever value the callee writes through the size pointer becomes the caller's
                // pDataSize, because the pointer refers to that ref variable.
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // DataSize is forwarded untouched, and nothing compares it with the memory behind
                // pData.
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // The interface pointer pData passes through unchanged; the wrapper only pins the
                // GUID.
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.GetType(Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*)"/>
        internal static unsafe void GetType(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            // An out argument sets this apart from the parameterless `object.GetType()`, so calls
            // such as `tex.GetType(out d)` resolve to this extension.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* _pResourceDimension_local = &pResourceDimension)
            {
                @this.GetType(_pResourceDimension_local);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC*)"/>
        internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC pDesc)
        {
            // GetDesc fills the caller's description variable in place through the pinned pointer,
            // with no status to check afterwards.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC* _pDesc_local = &pDesc)
            {
                @this.GetDesc(_pDesc_local);
            }
        }
    }
}
