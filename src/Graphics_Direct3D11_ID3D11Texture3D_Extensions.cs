/*
 * Gives three-dimensional texture code reference-based overloads of the interface's pointer
 * members. Each overload pins its managed arguments with `fixed`, hands the pinned addresses to
 * the pointer method of the same name on `@this`, and returns that method's result. The pins end
 * with each call, and no overload shares state with another or must run before one. Raw-pointer
 * arguments pass through without pinning.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11Texture3D_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // Both declarations sit in one `fixed` statement, so the size and the GUID are pinned
            // together and released together when the block ends.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // Any size the callee writes goes straight into the caller's pDataSize through
                // this pointer.
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // No check ties DataSize to the memory at pData; both are forwarded exactly as
                // supplied.
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // The IUnknown pointer is forwarded without pinning or reference counting here.
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.GetType(Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION*)"/>
        internal static unsafe void GetType(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
        {
            // The out argument means `tex.GetType(out d)` binds here and not to the parameterless
            // `object.GetType()`. The dimension is written into the caller's variable.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* _pResourceDimension_local = &pResourceDimension)
            {
                @this.GetType(_pResourceDimension_local);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE3D_DESC*)"/>
        internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture3D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE3D_DESC pDesc)
        {
            // The volume texture description is written in place through the pinned pointer; no
            // result code comes back.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE3D_DESC* _pDesc_local = &pDesc)
            {
                @this.GetDesc(_pDesc_local);
            }
        }
    }
}
