/* Stand-in for Windows' user32.dll, which Mono on Linux lacks. The register forms call these four
   in their constructors to take "Close" off the system menu; there is no such menu here, so each
   does nothing and answers 0. */
void *GetSystemMenu(void *hwnd, int revert) { return 0; }
int GetMenuItemCount(void *hmenu) { return 0; }
int RemoveMenu(void *hmenu, int npos, int wflags) { return 0; }
int DrawMenuBar(void *hwnd) { return 0; }
