using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Windows.Win32.Foundation
{
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal readonly partial struct HRESULT
    {
        internal readonly int Value;

        internal HRESULT(int value) => this.Value = value;

        internal static readonly HRESULT S_OK = new HRESULT(0);

        internal static readonly HRESULT E_NOINTERFACE = new HRESULT(unchecked((int)0x80004002));

        public static implicit operator int(HRESULT value) => value.Value;

        public static implicit operator HRESULT(int value) => new HRESULT(value);

        internal bool Succeeded => this.Value >= 0;

        internal bool Failed => this.Value < 0;

        /// <summary>Throws the exception that the runtime maps to this code, when it is a failure.</summary>
        internal HRESULT ThrowOnFailure()
        {
            Marshal.ThrowExceptionForHR(this.Value);
            return this;
        }
    }
}
