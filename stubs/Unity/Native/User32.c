/* Stand-in for the two Windows user32.dll calls VALRARIX's RuntimeSceneManager makes to title its window: there is
   no Windows desktop here, so there is no foreground window and no title is set. */
#include <stddef.h>

void *GetForegroundWindow(void)
{
    return NULL;
}

int SetWindowText(void *hWnd, const char *lpString)
{
    return 0;
}
