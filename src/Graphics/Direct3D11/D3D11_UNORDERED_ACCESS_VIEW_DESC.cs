namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>Describes an unordered-access view.</summary>
	/// <remarks>The Windows SDK's field order and size (20 bytes): native code writes the whole struct.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal partial struct D3D11_UNORDERED_ACCESS_VIEW_DESC
	{
		internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;

		internal global::Windows.Win32.Graphics.Direct3D11.D3D11_UAV_DIMENSION ViewDimension;

		internal _Anonymous_e__Union Anonymous;

		/// <summary>The dimension-specific part; opaque here, 12 bytes as in the SDK.</summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
		internal unsafe partial struct _Anonymous_e__Union
		{
			internal fixed uint __data[3];
		}
	}
}
