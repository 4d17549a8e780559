/*
 * Checks the private-data store and descriptions of DeviceChild, which is used here as a 2D
 * texture, a sampler state and a shader resource view through their extension methods. Private
 * data is kept per GUID. SetPrivateData copies bytes in, and GetPrivateData with a null buffer
 * reports the size. A buffer smaller than the stored data, or an unknown GUID, is refused with a
 * DXGI error code. SetPrivateDataInterface stores a COM pointer that reads back as the same
 * address.
 */
using System;
using System.Runtime.InteropServices;
using Stubs;
using Windows.Win32;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.System.Com;
using Xunit;

namespace Program.Tests
{
    // Private data, resource type and descriptions of Direct3D 11 objects, through their extension methods.
    public unsafe class Direct3D11Tests
    {
        private static readonly Guid Name = new("429B8C22-9188-4B0C-8742-ACB0BF85C200");

        [Fact]
        public void TextureKeepsPrivateDataAndGivesItsTypeAndDescription()
        {
            var made = new D3D11_TEXTURE2D_DESC { Width = 640, Height = 480, MipLevels = 1, ArraySize = 1, Format = DXGI_FORMAT.DXGI_FORMAT_B8G8R8A8_UNORM, SampleDesc = new() { Count = 1 }, BindFlags = D3D11_BIND_FLAG.D3D11_BIND_SHADER_RESOURCE };
            // The dimension and description given here are what GetType and GetDesc must return.
            ID3D11Texture2D.Interface texture = new DeviceChild(D3D11_RESOURCE_DIMENSION.D3D11_RESOURCE_DIMENSION_TEXTURE2D, made);
            byte[] bytes = [1, 2, 3, 4, 5];

            fixed (byte* p = bytes)
                Assert.Equal(0, texture.SetPrivateData(Name, (uint)bytes.Length, p).Value);
            uint size = 0;
            // A null data pointer only asks for the size, which sets size to 5 for the buffer made
            // next.
            Assert.Equal(0, texture.GetPrivateData(Name, ref size, null).Value);
            var back = new byte[size];
            fixed (byte* p = back)
                Assert.Equal(0, texture.GetPrivateData(Name, ref size, p).Value);
            texture.GetType(out D3D11_RESOURCE_DIMENSION dimension);
            texture.GetDesc(out D3D11_TEXTURE2D_DESC desc);

            Assert.Equal(bytes, back);
            Assert.Equal(D3D11_RESOURCE_DIMENSION.D3D11_RESOURCE_DIMENSION_TEXTURE2D, dimension);
            Assert.Equal(made, desc);
        }

        [Fact]
        public void SmallBufferAndUnknownGuidAreRefused()
        {
            ID3D11Texture2D.Interface texture = new DeviceChild();
            ulong stored = 42;
            // Stores 8 bytes under Name.
            texture.SetPrivateData(Name, sizeof(ulong), &stored);

            uint small, size = sizeof(uint);
            // A 4-byte buffer is too small for the 8 stored bytes: the call answers MORE_DATA and
            // writes the needed size, 8, into size.
            Assert.Equal(DeviceChild.DXGI_ERROR_MORE_DATA, texture.GetPrivateData(Name, ref size, &small).Value);
            Assert.Equal((uint)sizeof(ulong), size);
            // A fresh GUID has no entry, so the call answers NOT_FOUND.
            Assert.Equal(DeviceChild.DXGI_ERROR_NOT_FOUND, texture.GetPrivateData(Guid.NewGuid(), ref size, &small).Value);
        }

        [Fact]
        public void ViewsAndStatesKeepPrivateDataAndInterfaces()
        {
            ID3D11SamplerState.Interface sampler = new DeviceChild();
            uint stored = 7, back = 0, size = sizeof(uint);
            Assert.Equal(0, sampler.SetPrivateData(Name, sizeof(uint), &stored).Value);
            Assert.Equal(0, sampler.GetPrivateData(Name, ref size, &back).Value);
            Assert.Equal(7u, back);

            ID3D11ShaderResourceView.Interface view = new DeviceChild();
            nint unknown = (nint)Com.Unknown<IUnknown>(new Palette());
            // Stores the interface pointer itself; reading back pointer-size bytes under the same
            // GUID yields the same address.
            Assert.Equal(0, view.SetPrivateDataInterface(Name, (IUnknown*)unknown).Value);
            nint got = 0;
            size = (uint)sizeof(nint);
            Assert.Equal(0, view.GetPrivateData(Name, ref size, &got).Value);
            Assert.Equal(unknown, got);
            // Two references are released: the one that came back with the pointer from
            // GetPrivateData, and the one from Com.Unknown.
            Marshal.Release(got);
            Marshal.Release(unknown);
        }
    }
}
