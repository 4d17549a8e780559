namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>How a resource is bound to the pipeline.</summary>
	/// <remarks>Only a few common members are declared; their values are the Windows SDK's.</remarks>
	[global::System.Flags]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal enum D3D11_BIND_FLAG
	{
		D3D11_BIND_VERTEX_BUFFER = 0x00000001,
		D3D11_BIND_INDEX_BUFFER = 0x00000002,
		D3D11_BIND_CONSTANT_BUFFER = 0x00000004,
		D3D11_BIND_SHADER_RESOURCE = 0x00000008,
		D3D11_BIND_RENDER_TARGET = 0x00000020,
		D3D11_BIND_DEPTH_STENCIL = 0x00000040,
		D3D11_BIND_UNORDERED_ACCESS = 0x00000080,
		D3D11_BIND_DECODER = 0x00000200,
		D3D11_BIND_VIDEO_ENCODER = 0x00000400,
	}
}
