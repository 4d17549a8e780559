/*
 * Lets sampler-state code call the interface's pointer-based members with `in`, `ref` and `out`
 * references. Each method pins those references with `fixed`, forwards the pointers to the pointer
 * overload of the same name on `@this`, and returns its result. The pins are released as each call
 * returns, and no method depends on another having run first.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11SamplerState_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // Pinning keeps the addresses of pDataSize and guid stable while the native side reads
            // or writes them. pData is already a pointer, so its lifetime remains the caller's
            // job.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // Only the GUID needs pinning here, since DataSize is passed by value and pData is
                // already a pointer.
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC*)"/>
        internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC pDesc)
        {
            // The sampler description is written through this pointer into the caller's out
            // variable; no status is returned.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC* _pDesc_local = &pDesc)
            {
                @this.GetDesc(_pDesc_local);
            }
        }
    }
}
