/*
 * Defines integer bit values for two status words and an open mode, to be combined with bitwise OR
 * and tested with AND.
 */
using System;

namespace SA
{
    // Flags
    public static class Flag1 // Status Word 1
    { // BA3639 31/01/09 Created
        /// <summary>
        /// Some values overlap: TEOR 192 is SEOR 64 plus EOR_LF 128 and equals EOR_LFCR, and
        /// EOR_CRLF equals SEOR.
        /// </summary>
        public static int
            UPR    = 1,
            VAR    = 2,
            NDUP   = 4,
            SPC    = 8,
            NOEOR  = 16,
            WEOFILE= 32,
            SEOR   = 64,
            TEOR   = 192,
            EOR_CR = 0,
            EOR_LF = 128,
            EOR_CRLF = 64,
            EOR_LFCR = 192;
    }

    public static class Flag2 // Status Word 2
    { // BA3639 31/01/09 Created
        /// <summary>
        /// OS_MASK 24 is OS_WIN 8 plus OS_UNIX 16.
        /// </summary>
        public static int
            LFS = 1,
            RESERVED1 = 2,
            RESERVED2 = 4,
            OS_MASK = 24,
            OS_WIN = 8,
            OS_UNIX = 16;
    }
    /// <summary>
    /// EOR_MASK 15 covers values 1 to 8, and OPEN_MASK 112 covers 16, 32 and 64; SHARE is 0, so it
    /// shows only as none of those bits being set.
    /// </summary>
    public static class Mode
    {
        // BA3639 31/01/09 Created
        public static int
            EOR_MASK = 15,
            EOR_CR = 1,
            EOR_CRLF = 2,
            EOR_LF = 4,
            EOR_LFCR = 8,
            OPEN_MASK = 112,
            SHARE = 0, 
            EXCLUSIVE = 16,
            SHARENF = 32,
            READ = 64,
            PREPOVERMFD = 512,
            NOPREPTRUNC = 1024,
            FIXED = 4096,
            COMPRESSED = 8192;

  }
}
