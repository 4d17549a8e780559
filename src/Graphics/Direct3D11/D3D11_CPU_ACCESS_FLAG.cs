namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>The CPU access a resource allows.</summary>
	/// <remarks>Only a few common members are declared; their values are the Windows SDK's.</remarks>
	[global::System.Flags]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal enum D3D11_CPU_ACCESS_FLAG
	{
		D3D11_CPU_ACCESS_WRITE = 0x00010000,
		D3D11_CPU_ACCESS_READ = 0x00020000,
	}
}
