/* Stand-in for the user32.dll window function that the plug-in helpers' Win32 class calls and Mono has
   none of (Linux): GetForegroundWindow. No window here is a Win32 window, so there is no foreground
   window to report and it answers NULL, as Windows does when no window is in the foreground.
   Built with gcc into libuser32.dll.so, the name Mono probes for "user32.dll" beside the calling assembly. */
#include <stddef.h>

void *GetForegroundWindow(void)
{
    return NULL;
}
