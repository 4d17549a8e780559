using System;
using System.CodeDom.Compiler;

namespace Windows.Win32
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
	internal static class InlineArrayIndexerExtensions
	{
		internal static ReadOnlySpan<char> SliceAtNull(this ReadOnlySpan<char> value)
		{
			int length = value.IndexOf('\0');
			if (length >= 0)
			{
				return value.Slice(0, length);
			}

			return value;
		}
	}
}
