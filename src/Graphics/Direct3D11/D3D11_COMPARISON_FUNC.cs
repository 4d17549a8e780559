namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>How sampled or depth data is compared against existing data.</summary>
	/// <remarks>Only a few common members are declared; their values are the Windows SDK's.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal enum D3D11_COMPARISON_FUNC
	{
		D3D11_COMPARISON_NEVER = 1,
		D3D11_COMPARISON_LESS = 2,
		D3D11_COMPARISON_EQUAL = 3,
		D3D11_COMPARISON_LESS_EQUAL = 4,
		D3D11_COMPARISON_GREATER = 5,
		D3D11_COMPARISON_NOT_EQUAL = 6,
		D3D11_COMPARISON_GREATER_EQUAL = 7,
		D3D11_COMPARISON_ALWAYS = 8,
	}
}
