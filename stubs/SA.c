/* Plain stand-in for the native SA file library, which can't be had here.
   It opens no file and keeps no handle table: nothing is ever open, so every
   call that takes a handle fails with -5 (I05, I/O operation attempted on an
   unopened file) and leaves 0 as the sub-code. SA_FilePIEnd answers 0. */
#include <stdint.h>

static int32_t sub_code = 0;

static int32_t unopened(void)
{
    sub_code = 0;
    return -5;
}

int32_t SA_AamClose(int32_t fh) { return unopened(); }
int32_t SA_AamDelete(int32_t fh) { return unopened(); }
int32_t SA_AamDeleteKey(int32_t fh) { return unopened(); }
int32_t SA_AamInsert(int32_t fh) { return unopened(); }
int32_t SA_IsiClose(int32_t fh) { return unopened(); }
int32_t SA_TxtClose(int32_t fh) { return unopened(); }
int32_t SA_TxtDelete(int32_t fh, int64_t method) { return unopened(); }
int32_t SA_TxtDeleteLast(int32_t fh) { return unopened(); }
int32_t SA_WriteEndOfFile(int32_t fh, int64_t method) { return unopened(); }
int32_t SA_GetFilePosit(int32_t fh, uint32_t pos_mode) { return unopened(); }
int32_t SA_RepositFile(int32_t fh, int64_t posit, uint32_t pos_mode) { return unopened(); }
int32_t SA_PositEndOfFile(int32_t fh) { return unopened(); }
int32_t SA_FilePI(int32_t fh) { return unopened(); }
int32_t SA_FilePIEnd(void) { return 0; }
int32_t SA_Flush(int32_t fh) { return unopened(); }
int32_t SA_GetErrorSubCode(void) { return sub_code; }
