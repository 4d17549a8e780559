namespace Windows.Win32.Graphics.Dxgi.Common {
	/// <summary>Multisampling parameters of a resource.</summary>
	/// <remarks>The Windows SDK's field order and size (8 bytes); it is part of the texture descriptions.</remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal partial struct DXGI_SAMPLE_DESC
	{
		internal uint Count;

		internal uint Quality;
	}
}
