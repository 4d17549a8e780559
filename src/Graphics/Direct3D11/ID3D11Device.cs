namespace Windows.Win32.Graphics.Direct3D11 {
	/// <summary>The Direct3D 11 device; used here only as a pointer (<see cref="ID3D11DeviceChild.Interface.GetDevice"/>).</summary>
	[global::System.Runtime.InteropServices.Guid("DB6F6DDB-AC77-4E88-8253-819DF9BBF140")]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal unsafe partial struct ID3D11Device
	{
		/// <summary>The vtable pointer; must stay the only field so the struct has the layout of a native COM object.</summary>
#pragma warning disable CS0169 // read only by native code, through the pointer to this struct
		private void** lpVtbl;
#pragma warning restore CS0169
	}
}
