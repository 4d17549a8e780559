using System.CodeDom.Compiler;

namespace Windows.Win32.Media.MediaFoundation
{
    /// <summary>Access requested by IMF2DBuffer2.Lock2DSize.</summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.183+73e6125f79.RR")]
    internal enum MF2DBuffer_LockFlags : int
    {
        MF2DBuffer_LockFlags_LockTypeMask = 3,
        MF2DBuffer_LockFlags_Read = 1,
        MF2DBuffer_LockFlags_Write = 2,
        MF2DBuffer_LockFlags_ReadWrite = 3,
        MF2DBuffer_LockFlags_ForceDWORD = 0x7FFFFFFF,
    }
}
