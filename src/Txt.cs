/*
 * Wraps one integer text-file handle and passes each operation to a matching Module1 function,
 * returning its integer result unchanged. Close, Dispose and Class_Terminate release a positive
 * handle through SA_TxtClose and then reset it to 0, so each handle value is released at most
 * once. The other instance methods pass the current handle as it is, even when it is 0.
 */
using System;

//----------------------------------------------------------------------------
//                                     TXT
//----------------------------------------------------------------------------
namespace SA
{
    public class Txt : IDisposable
    {
        // BA00508 08/04/2016 created

        private int TextFileHandle = 0;
        private int m_BufferLength = 0;

        private void Class_Terminate()
        {
            // BA00508 08/04/2016
            if (TextFileHandle > 0)
            {
                Module1.SA_TxtClose(TextFileHandle);
                TextFileHandle = 0;
            }
        }

        /// <summary>
        /// The handle starts at 0, and the buffer length is only stored.
        /// </summary>
        public Txt(int BufferLength)
        {
            // BA00508 08/04/2016
            m_BufferLength = BufferLength;
            TextFileHandle = 0;
        }

        public int Close()
        {
            // BA00508 08/04/2016
            // A handle of zero or less counts as closed, so Close returns 0 without a library
            // call. The reset to 0 keeps Dispose from closing it again.
            if (TextFileHandle > 0)
            {
                Module1.SA_TxtClose(TextFileHandle);
                TextFileHandle = 0;
            }
            return 0;
        }

        public int Delete(long Method)
        {
            // BA00508 08/04/2016
            return Module1.SA_TxtDelete(TextFileHandle, Method);
        }

        public int DeleteLast()
        {
            // BA00508 08/04/2016
            return Module1.SA_TxtDeleteLast(TextFileHandle);
        }

        public int WriteEndOfFile(long Method)
        {
            // BA00508 08/04/2016
            return Module1.SA_WriteEndOfFile(TextFileHandle, Method);
        }

        /// <summary>
        /// PosMode is cast to uint without a check, so a negative value such as -1 reaches the
        /// library as 4294967295.
        /// </summary>
        public int GetFilePosit(int PosMode)
        {
            // BA00508 08/04/2016
            return Module1.SA_GetFilePosit(TextFileHandle, (uint)PosMode);
        }

        /// <summary>
        /// Being static, it takes the handle as TextFh instead of using this object's; Posit is
        /// only read and passed on, and this method never assigns it.
        /// </summary>
        public static int RepositFile(int TextFh, ref long Posit, uint PosMode)
        {
            // BA00508 08/04/2016
            return Module1.SA_RepositFile(TextFh, Posit, PosMode);
        }

        public int PositEndOfFile()
        {
            // BA00508 08/04/2016
            return Module1.SA_PositEndOfFile(TextFileHandle);
        }

        public int FilePI()
        {
            // BA00508 08/04/2016
            return Module1.SA_FilePI(TextFileHandle);
        }

        /// <summary>
        /// Unlike the other methods, it passes no handle.
        /// </summary>
        public int FilePIEnd()
        {
            // BA00508 08/04/2016
            return Module1.SA_FilePIEnd();
        }

        public int Flush()
        {
            // BA00508 08/04/2016
            return Module1.SA_Flush(TextFileHandle);
        }

        /// <summary>
        /// Only a true disposing closes the handle; the public Dispose supplies true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (TextFileHandle > 0)
                {
                    Module1.SA_TxtClose(TextFileHandle);
                    TextFileHandle = 0;
                    // BA3697 03/12/2010 Set TextFileHandle = 0
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
