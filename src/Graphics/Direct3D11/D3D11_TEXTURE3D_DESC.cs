namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>Describes a three-dimensional texture.</summary>
	/// <remarks>The Windows SDK's field order and size (36 bytes): native code writes the whole struct.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal partial struct D3D11_TEXTURE3D_DESC
	{
		internal uint Width;

		internal uint Height;

		internal uint Depth;

		internal uint MipLevels;

		internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_USAGE Usage;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_BIND_FLAG BindFlags;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_CPU_ACCESS_FLAG CPUAccessFlags;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_MISC_FLAG MiscFlags;
	}
}
