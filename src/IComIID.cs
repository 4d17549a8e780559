using System;

namespace Windows.Win32
{
	/// <summary>
	/// A COM interface struct that names the IID it answers to.
	/// </summary>
	internal interface IComIID
	{
		/// <summary>The interface's IID.</summary>
		static abstract ref readonly Guid Guid { get; }
	}
}
