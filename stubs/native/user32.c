/* Stand-in for the Windows library user32: the calls the forms make (window drag, animation).
   There is no Windows window manager under Mono, so each call is accepted and does nothing. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
int AnimateWindow(void *hwnd, int time, int flags) { return 1; }
