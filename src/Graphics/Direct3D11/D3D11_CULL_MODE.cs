namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>Which triangles facing a direction are not drawn.</summary>
	/// <remarks>Only a few common members are declared; their values are the Windows SDK's.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal enum D3D11_CULL_MODE
	{
		D3D11_CULL_NONE = 1,
		D3D11_CULL_FRONT = 2,
		D3D11_CULL_BACK = 3,
	}
}
