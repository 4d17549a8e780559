namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>Describes a sampler state.</summary>
	/// <remarks>The Windows SDK's field order and size (52 bytes): native code writes the whole struct.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe partial struct D3D11_SAMPLER_DESC
	{
		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_FILTER Filter;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE_ADDRESS_MODE AddressU;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE_ADDRESS_MODE AddressV;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE_ADDRESS_MODE AddressW;

		internal float MipLODBias;

		internal uint MaxAnisotropy;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_COMPARISON_FUNC ComparisonFunc;

		/// <summary>Border colour, RGBA in the range 0 to 1.</summary>
		internal fixed float BorderColor[4];

		internal float MinLOD;

		internal float MaxLOD;
	}
}
