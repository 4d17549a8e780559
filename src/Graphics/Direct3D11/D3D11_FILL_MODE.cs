namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>The fill mode used when rendering triangles.</summary>
	/// <remarks>Only a few common members are declared; their values are the Windows SDK's.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal enum D3D11_FILL_MODE
	{
		D3D11_FILL_WIREFRAME = 2,
		D3D11_FILL_SOLID = 3,
	}
}
