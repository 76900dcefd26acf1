/*
 * Declares the entry points of the native library "SA" through P/Invoke, and the wrapper classes
 * call them directly. Most of them take an int file handle and return an int status. SA_FilePIEnd
 * and SA_GetErrorSubCode take no handle at all. The runtime resolves "SA" by name on the first
 * call and adds the platform's usual prefix and suffix. If the library cannot be loaded, that call
 * throws DllNotFoundException.
 */
using System.Runtime.InteropServices;

//----------------------------------------------------------------------------
//                                    MODULE1
//----------------------------------------------------------------------------
// Declarations of the native library's functions that the wrappers call.
namespace SA
{
    /// <summary>
    /// Static with only extern members, so it holds no state of its own and there is nothing to
    /// construct or dispose.
    /// </summary>
    static class Module1
    {
        [DllImport("SA")] public static extern int SA_AamClose(int fh);
        [DllImport("SA")] public static extern int SA_AamDelete(int fh);
        [DllImport("SA")] public static extern int SA_AamDeleteKey(int fh);
        [DllImport("SA")] public static extern int SA_AamInsert(int fh);
        [DllImport("SA")] public static extern int SA_IsiClose(int fh);
        [DllImport("SA")] public static extern int SA_TxtClose(int fh);
        /// <summary>
        /// C# long is marshaled as a 64-bit integer and uint as a 32-bit unsigned integer, so the
        /// native parameters must have those widths.
        /// </summary>
        [DllImport("SA")] public static extern int SA_TxtDelete(int fh, long Method);
        [DllImport("SA")] public static extern int SA_TxtDeleteLast(int fh);
        [DllImport("SA")] public static extern int SA_WriteEndOfFile(int fh, long Method);
        [DllImport("SA")] public static extern int SA_GetFilePosit(int fh, uint PosMode);
        [DllImport("SA")] public static extern int SA_RepositFile(int fh, long Posit, uint PosMode);
        [DllImport("SA")] public static extern int SA_PositEndOfFile(int fh);
        [DllImport("SA")] public static extern int SA_FilePI(int fh);
        [DllImport("SA")] public static extern int SA_FilePIEnd();
        [DllImport("SA")] public static extern int SA_Flush(int fh);
        /// <summary>
        /// Takes no handle, so the sub-code it returns is not bound to a particular file, and it
        /// must be read before any other library call.
        /// </summary>
        [DllImport("SA")] public static extern int SA_GetErrorSubCode();
    }
}
