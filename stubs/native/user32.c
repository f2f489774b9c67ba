/* Stand-in for the Windows DLL user32.dll, which is not on Linux: only the functions that the
   programs here call, answering as a desktop with nothing to do would. */

/* Bringing a window to the front: there is no Windows desktop, so it reports success. */
int SetForegroundWindow(void *hWnd)
{
    return hWnd != 0;
}
