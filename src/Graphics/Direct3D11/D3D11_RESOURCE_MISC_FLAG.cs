namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>Less common resource options.</summary>
	/// <remarks>Only a few common members are declared; their values are the Windows SDK's.</remarks>
	[global::System.Flags]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal enum D3D11_RESOURCE_MISC_FLAG
	{
		D3D11_RESOURCE_MISC_GENERATE_MIPS = 0x00000001,
		D3D11_RESOURCE_MISC_SHARED = 0x00000002,
		D3D11_RESOURCE_MISC_TEXTURECUBE = 0x00000004,
		D3D11_RESOURCE_MISC_SHARED_KEYEDMUTEX = 0x00000100,
		D3D11_RESOURCE_MISC_SHARED_NTHANDLE = 0x00000800,
	}
}
