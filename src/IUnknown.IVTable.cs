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
		/// Built once per interface struct and kept for the life of the process.
		/// </summary>
		static void** IVTable.VTable { get; } = CreateVTable();

		/// <summary>
		/// Implementations write their native function pointers into the given vtable.
		/// </summary>
		private protected abstract static unsafe void PopulateVTable(TVTable* vtable);

		private static void** CreateVTable()
		{
			var vtable = (void**)global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(TComInterface), sizeof(TVTable));
			ComHelpers.PopulateIUnknown(vtable);
			TComInterface.PopulateVTable((TVTable*)vtable);
			return vtable;
		}
	}
}
