// Stand-in for Direct3D 11's device children: resources (1D, 2D and 3D textures), views
// (shader-resource, render-target, unordered-access), states (rasterizer, sampler) and a vertex
// shader. Direct3D is part of Windows and is not here; an object keeps the private data set on it,
// by GUID, and the resource dimension and description it was made with, and hands them back.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.System.Com;

namespace Stubs
{
    internal sealed unsafe class DeviceChild(D3D11_RESOURCE_DIMENSION dimension = default, object? description = null) :
        ID3D11Texture1D.Interface, ID3D11Texture2D.Interface, ID3D11Texture3D.Interface,
        ID3D11ShaderResourceView.Interface, ID3D11RenderTargetView.Interface, ID3D11UnorderedAccessView.Interface,
        ID3D11RasterizerState.Interface, ID3D11SamplerState.Interface, ID3D11VertexShader.Interface
    {
        internal const int DXGI_ERROR_NOT_FOUND = unchecked((int)0x887A0002);
        internal const int DXGI_ERROR_MORE_DATA = unchecked((int)0x887A0003);

        private readonly Dictionary<Guid, byte[]> data = [];

        /// <summary>Interfaces set as private data: each holds a reference until it is replaced.</summary>
        private readonly Dictionary<Guid, nint> interfaces = [];

        public HRESULT GetPrivateData(Guid* guid, uint* pDataSize, void* pData)
        {
            if (!data.TryGetValue(*guid, out byte[]? bytes))
            {
                *pDataSize = 0;
                return DXGI_ERROR_NOT_FOUND;
            }
            if (pData is not null)
            {
                if (*pDataSize < bytes.Length)
                {
                    *pDataSize = (uint)bytes.Length;
                    return DXGI_ERROR_MORE_DATA;
                }
                bytes.CopyTo(new Span<byte>(pData, bytes.Length));
                // An interface is handed out with a reference of the caller's own, as Direct3D does.
                if (interfaces.TryGetValue(*guid, out nint unknown))
                    Marshal.AddRef(unknown);
            }
            *pDataSize = (uint)bytes.Length;
            return HRESULT.S_OK;
        }

        /// <summary>Keeps a copy of the bytes; null data removes what the GUID held.</summary>
        public HRESULT SetPrivateData(Guid* guid, uint DataSize, void* pData)
        {
            Forget(*guid);
            if (pData is not null)
                data[*guid] = new ReadOnlySpan<byte>(pData, (int)DataSize).ToArray();
            return HRESULT.S_OK;
        }

        /// <summary>Keeps the pointer, with a reference; GetPrivateData then gives the pointer back.</summary>
        public HRESULT SetPrivateDataInterface(Guid* guid, IUnknown* pData)
        {
            Forget(*guid);
            if (pData is not null)
            {
                Marshal.AddRef((nint)pData);
                interfaces[*guid] = (nint)pData;
                data[*guid] = new ReadOnlySpan<byte>(&pData, sizeof(nint)).ToArray();
            }
            return HRESULT.S_OK;
        }

        private void Forget(Guid guid)
        {
            data.Remove(guid);
            if (interfaces.Remove(guid, out nint unknown))
                Marshal.Release(unknown);
        }

        public void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension) => *pResourceDimension = dimension;

        public void GetDesc(D3D11_TEXTURE1D_DESC* pDesc) => *pDesc = Description<D3D11_TEXTURE1D_DESC>();

        public void GetDesc(D3D11_TEXTURE2D_DESC* pDesc) => *pDesc = Description<D3D11_TEXTURE2D_DESC>();

        public void GetDesc(D3D11_TEXTURE3D_DESC* pDesc) => *pDesc = Description<D3D11_TEXTURE3D_DESC>();

        public void GetDesc(D3D11_SHADER_RESOURCE_VIEW_DESC* pDesc) => *pDesc = Description<D3D11_SHADER_RESOURCE_VIEW_DESC>();

        public void GetDesc(D3D11_RENDER_TARGET_VIEW_DESC* pDesc) => *pDesc = Description<D3D11_RENDER_TARGET_VIEW_DESC>();

        public void GetDesc(D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc) => *pDesc = Description<D3D11_UNORDERED_ACCESS_VIEW_DESC>();

        public void GetDesc(D3D11_RASTERIZER_DESC* pDesc) => *pDesc = Description<D3D11_RASTERIZER_DESC>();

        public void GetDesc(D3D11_SAMPLER_DESC* pDesc) => *pDesc = Description<D3D11_SAMPLER_DESC>();

        private T Description<T>() where T : struct =>
            description is T d ? d : throw new InvalidOperationException($"This object was made without a {typeof(T).Name}.");

        public void GetDevice(ID3D11Device** ppDevice) => throw new NotImplementedException();

        public void GetResource(ID3D11Resource** ppResource) => throw new NotImplementedException();

        public void SetEvictionPriority(uint EvictionPriority) => throw new NotImplementedException();

        public uint GetEvictionPriority() => throw new NotImplementedException();
    }
}
