/*
 * Holds one integer file handle and a buffer length, and releases the handle through
 * Module1.SA_IsiClose. Close, Dispose and Class_Terminate follow one pattern: they close only a
 * positive handle, then set it to 0, so any later call among them finds nothing to close and makes
 * no library call.
 */
using System;

//----------------------------------------------------------------------------
//                                      ISI
//----------------------------------------------------------------------------
namespace SA
{
    public class Isi : IDisposable
    {
        // BA00508 08/04/2016 created

        private int m_IsamFileHandle = 0;
        private int m_BufferLength = 0;

        private void Class_Terminate()
        {
            // BA00508 08/04/2016
            if (m_IsamFileHandle > 0)
            {
                Module1.SA_IsiClose(m_IsamFileHandle);
                m_IsamFileHandle = 0;
            }
        }

        /// <summary>
        /// The buffer length is only stored, and with the handle at 0, Close and Dispose make no
        /// library call.
        /// </summary>
        public Isi(int BufferLength)
        {
            // BA00508 08/04/2016
            m_BufferLength = BufferLength;
            m_IsamFileHandle = 0;
        }

        public int Close()
        {
            // BA00508 08/04/2016
            // Only a positive handle is closed. Resetting it to 0 makes later Close or Dispose
            // calls do nothing. The return value is always 0.
            if (m_IsamFileHandle > 0)
            {
                Module1.SA_IsiClose(m_IsamFileHandle);
                m_IsamFileHandle = 0;
            }
            return 0;
        }

        protected virtual void Dispose(bool disposing)
        {
            // With disposing false nothing is released; the public Dispose passes true and then
            // calls GC.SuppressFinalize.
            if (disposing)
            {
                if (m_IsamFileHandle > 0)
                {
                    Module1.SA_IsiClose(m_IsamFileHandle);
                    m_IsamFileHandle = 0;
                    //  BA3695 03/12/2010 Set IsamFileHandle = 0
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
