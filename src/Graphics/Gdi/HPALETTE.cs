using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Graphics.Gdi
{
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly unsafe partial struct HPALETTE
    {
        internal readonly void* Value;

        internal HPALETTE(void* value)
        {
            Value = value;
        }

        internal HPALETTE(nint value) : this((void*)value) { }

        public static explicit operator HPALETTE(nint value) => new HPALETTE(value.ToPointer());
    }
}
