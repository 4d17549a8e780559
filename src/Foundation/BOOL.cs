using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct BOOL
    {
        private readonly int value;

        internal int Value => this.value;

        internal BOOL(bool value) => this.value = value ? 1 : 0;

        internal BOOL(int value) => this.value = value;

        public static implicit operator bool(BOOL value) => value.Value != 0;

        public static implicit operator BOOL(bool value) => new BOOL(value);
    }
}
