namespace Windows.Win32
{
	/// <summary>
	/// Each COM interface fills its own vtable struct of TVTable entries.
	/// </summary>
	internal unsafe interface IVTable<TComInterface, TVTable> : IVTable
		where TComInterface : unmanaged, IVTable<TComInterface, TVTable>
		where TVTable : unmanaged
	{
		/// <summary>
		/// Implementations write their native function pointers into the given vtable.
		/// </summary>
		private protected abstract static unsafe void PopulateVTable(TVTable* vtable);
	}
}
