using System.CodeDom.Compiler;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>The type of an attribute value; each equals the matching VARENUM type.</summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MF_ATTRIBUTE_TYPE : int
    {
        MF_ATTRIBUTE_UINT32 = 19,
        MF_ATTRIBUTE_UINT64 = 21,
        MF_ATTRIBUTE_DOUBLE = 5,
        MF_ATTRIBUTE_GUID = 72,
        MF_ATTRIBUTE_STRING = 31,
        MF_ATTRIBUTE_BLOB = 4113,
        MF_ATTRIBUTE_IUNKNOWN = 13,
    }
}
