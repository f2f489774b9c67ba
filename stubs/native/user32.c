/* Stand-in for the Windows DLL user32.dll, which is not on Linux: only the functions that the
   programs here call, answering as a desktop with nothing to do would. */

/* Bringing a window to the front: there is no Windows desktop, so it reports success. */
int SetForegroundWindow(void *hWnd)
{
    return hWnd != 0;
}

/* The firmware updater's console window calls. This desktop has no windows and no system menus:
   lookups find nothing, and calls on a missing window or menu fail as they would on Windows. */
void *FindWindow(const void *lpClassName, const void *lpWindowName)
{
    return 0;
}

/* Returns whether the window was visible before: no window, so not visible. */
int ShowWindow(void *hWnd, int nCmdShow)
{
    return 0;
}

void *GetSystemMenu(void *hWnd, int bRevert)
{
    return 0;
}

/* -1: the menu item does not exist. */
int EnableMenuItem(void *hMenu, unsigned int uIDEnableItem, unsigned int uEnable)
{
    return -1;
}

int RemoveMenu(void *hMenu, unsigned int uPosition, unsigned int uFlags)
{
    return 0;
}

void SwitchToThisWindow(void *hWnd, int fAltTab)
{
}
