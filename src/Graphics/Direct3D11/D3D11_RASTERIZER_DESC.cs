namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>Describes a rasterizer state.</summary>
	/// <remarks>The Windows SDK's field order and size (40 bytes): native code writes the whole struct.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal partial struct D3D11_RASTERIZER_DESC
	{
		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_FILL_MODE FillMode;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_CULL_MODE CullMode;

		internal global::Windows.Win32.Foundation.BOOL FrontCounterClockwise;

		internal int DepthBias;

		internal float DepthBiasClamp;

		internal float SlopeScaledDepthBias;

		internal global::Windows.Win32.Foundation.BOOL DepthClipEnable;

		internal global::Windows.Win32.Foundation.BOOL ScissorEnable;

		internal global::Windows.Win32.Foundation.BOOL MultisampleEnable;

		internal global::Windows.Win32.Foundation.BOOL AntialiasedLineEnable;
	}
}
