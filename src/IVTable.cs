namespace Windows.Win32
{
	/// <summary>
	/// A COM interface struct whose vtable a managed object can serve through.
	/// </summary>
	internal unsafe interface IVTable
	{
		/// <summary>
		/// The vtable that makes a managed implementation of the interface callable as a COM object:
		/// the three IUnknown slots, then the interface's own entry points.
		/// </summary>
		static abstract void** VTable { get; }
	}
}
