using System;

//----------------------------------------------------------------------------
//                                      AAM
//----------------------------------------------------------------------------
namespace SA
{
    public class Aam : IDisposable
    {
        // BA00365 04/04/2016 Created

        private int AamFileHandle = 0;
        private int m_BufferLength = 0;

        private void Class_Terminate()
        {
            // BA00365 04/04/2016 Class_Terminate
            if (AamFileHandle > 0)
            {
                Module1.SA_AamClose(AamFileHandle);
                AamFileHandle = 0;
            }
        }

        public Aam(int BufferLength)
        {
            // BA00365 04/04/2016 Class_Initialize
            this.m_BufferLength = BufferLength;
            this.AamFileHandle = 0;
        }

        public int Close()
        {
            // BA00365 04/04/2016 Close
            // A handle of zero or less means nothing is open, so Close can be called again safely;
            // it then makes no library call and still returns 0.
            if (AamFileHandle > 0)
            {
                Module1.SA_AamClose(AamFileHandle);
                // Resetting to 0 after closing keeps Dispose from closing the same handle a second
                // time.
                AamFileHandle = 0;
            }
            return 0;
        }

        /// <summary>
        /// Delete, DeleteKey and Insert pass the current handle (0 when nothing is open) and return
        /// the library's result as is.
        /// </summary>
        public int Delete()
        {
            // BA00365 04/04/2016 Delete
            return Module1.SA_AamDelete(AamFileHandle);
        }

        public int DeleteKey()
        {
            // BA00365 04/04/2016 DeleteKey
            return Module1.SA_AamDeleteKey(AamFileHandle);
        }

        public int Insert()
        {
            // BA00365 04/04/2016 Insert
            return Module1.SA_AamInsert(AamFileHandle);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Same guard as Close, so disposing after Close makes no library call.
                if (AamFileHandle > 0)
                {
                    Module1.SA_AamClose(AamFileHandle);
                    AamFileHandle = 0;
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
