using System.CodeDom.Compiler;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>How IMFAttributes.Compare compares two attribute stores.</summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MF_ATTRIBUTES_MATCH_TYPE : int
    {
        MF_ATTRIBUTES_MATCH_OUR_ITEMS = 0,
        MF_ATTRIBUTES_MATCH_THEIR_ITEMS = 1,
        MF_ATTRIBUTES_MATCH_ALL_ITEMS = 2,
        MF_ATTRIBUTES_MATCH_INTERSECTION = 3,
        MF_ATTRIBUTES_MATCH_SMALLER = 4,
    }
}
