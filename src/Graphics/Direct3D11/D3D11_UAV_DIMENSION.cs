namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>How the resource of an unordered-access view is accessed.</summary>
	/// <remarks>Only a few common members are declared; their values are the Windows SDK's.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal enum D3D11_UAV_DIMENSION
	{
		D3D11_UAV_DIMENSION_UNKNOWN = 0,
		D3D11_UAV_DIMENSION_BUFFER = 1,
		D3D11_UAV_DIMENSION_TEXTURE1D = 2,
		D3D11_UAV_DIMENSION_TEXTURE1DARRAY = 3,
		D3D11_UAV_DIMENSION_TEXTURE2D = 4,
		D3D11_UAV_DIMENSION_TEXTURE2DARRAY = 5,
		D3D11_UAV_DIMENSION_TEXTURE3D = 8,
	}
}
