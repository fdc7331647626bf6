/* Stand-in for the user32.dll window functions that the plug-in helpers call and Mono has none of
   (Linux): GetForegroundWindow and SendMessage, and the HP TRIM library's GetWindowThreadProcessId,
   AttachThreadInput and SetForegroundWindow. No window here is a Win32 window: there is no foreground
   window to report (NULL, as Windows answers when no window is in the foreground), a message sent
   to a window handle (the helpers' suspend/resume of drawing) is not handled (0), no window has a
   thread (0, Windows' answer for a handle that is not a window), and neither attaching input nor
   bringing a window forward can be done (0).
   Built with gcc into libuser32.dll.so, the name Mono probes for "user32.dll" beside the calling assembly. */
#include <stddef.h>

void *GetForegroundWindow(void)
{
    return NULL;
}

int SendMessage(void *window, unsigned int message, int w_param, int l_param)
{
    return 0;
}

void *GetWindowThreadProcessId(void *window, void *process_id)
{
    return NULL;
}

int AttachThreadInput(void *attach, void *attach_to, int do_attach)
{
    return 0;
}

int SetForegroundWindow(void *window)
{
    return 0;
}
