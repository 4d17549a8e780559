using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    /// <summary>A pointer to a null-terminated string of 16-bit Unicode characters that the callee writes.</summary>
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal unsafe readonly partial struct PWSTR
    {
        internal readonly char* Value;

        internal PWSTR(char* value) => this.Value = value;

        public static implicit operator char*(PWSTR value) => value.Value;

        public static implicit operator PWSTR(char* value) => new PWSTR(value);

        /// <summary>The number of characters up to the first null character (exclusive).</summary>
        internal int Length
        {
            get
            {
                char* p = this.Value;
                if (p is null)
                    return 0;
                while (*p != '\0')
                    p++;
                return checked((int)(p - this.Value));
            }
        }

        public override string? ToString() => this.Value is null ? null : new string(this.Value);
    }
}
