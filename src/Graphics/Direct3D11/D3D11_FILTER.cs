namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>The filtering used when sampling a texture.</summary>
	/// <remarks>Only a few common members are declared; their values are the Windows SDK's.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal enum D3D11_FILTER
	{
		D3D11_FILTER_MIN_MAG_MIP_POINT = 0x00000000,
		D3D11_FILTER_MIN_MAG_MIP_LINEAR = 0x00000015,
		D3D11_FILTER_ANISOTROPIC = 0x00000055,
		D3D11_FILTER_COMPARISON_MIN_MAG_MIP_LINEAR = 0x00000095,
	}
}
