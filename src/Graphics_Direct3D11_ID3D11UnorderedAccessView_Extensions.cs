/*
 * Lets unordered-access-view callers use managed references with the interface's pointer-based
 * methods. Every wrapper pins its reference arguments with `fixed`, forwards the pointers to the
 * same-named pointer overload on `@this`, and returns any HRESULT untouched. The wrappers hold no
 * state, perform no validation, and can run in any order.
 */
#pragma warning disable CS1591

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal static class Graphics_Direct3D11_ID3D11UnorderedAccessView_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.GetPrivateData(System.Guid*, uint*, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
        {
            // The ref size carries the caller's byte count in and any count the callee writes back
            // out. The raw pData buffer is the caller's to keep valid.
            fixed (uint* _pDataSize_local = &pDataSize)
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.GetPrivateData(_guid_local, _pDataSize_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.SetPrivateData(System.Guid*, uint, void*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                // Only the GUID needs `fixed`; DataSize is by value and pData is already a
                // pointer.
                return @this.SetPrivateData(_guid_local, DataSize, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.SetPrivateDataInterface(System.Guid*, Windows.Win32.System.Com.IUnknown*)"/>
        internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
        {
            fixed (global::System.Guid* _guid_local = &guid)
            {
                return @this.SetPrivateDataInterface(_guid_local, pData);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.GetDesc(Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC*)"/>
        internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC pDesc)
        {
            // The description arrives in the caller's out variable through this address. GetDesc
            // returns void, so no failure is visible here.
            fixed (Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC* _pDesc_local = &pDesc)
            {
                @this.GetDesc(_pDesc_local);
            }
        }
    }
}
