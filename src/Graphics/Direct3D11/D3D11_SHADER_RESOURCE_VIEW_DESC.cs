namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>Describes a shader-resource view.</summary>
	/// <remarks>The Windows SDK's field order and size (24 bytes): native code writes the whole struct.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal partial struct D3D11_SHADER_RESOURCE_VIEW_DESC
	{
		internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;

		internal global::Windows.Win32.Graphics.Direct3D.D3D_SRV_DIMENSION ViewDimension;

		internal _Anonymous_e__Union Anonymous;

		/// <summary>The dimension-specific part; opaque here, 16 bytes as in the SDK.</summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
		internal unsafe partial struct _Anonymous_e__Union
		{
			internal fixed uint __data[4];
		}
	}
}
