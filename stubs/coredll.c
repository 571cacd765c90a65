/* Stand-in for Windows CE's coredll.dll, loaded by Mono as libcoredll.so.
 * Only GetCapture: no window of this stand-in holds the mouse capture, so it answers null. */
#include <stddef.h>

void *GetCapture(void)
{
    return NULL;
}
