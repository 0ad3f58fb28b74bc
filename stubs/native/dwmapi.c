/* Stand-in for the Windows library dwmapi: desktop composition is reported off, so the forms
   use their plain drop-shadow style and never ask for the composition frame. */
int DwmIsCompositionEnabled(int *enabled) { *enabled = 0; return 0; }
int DwmSetWindowAttribute(void *hwnd, int attr, int *value, int size) { return 0; }
int DwmExtendFrameIntoClientArea(void *hwnd, void *margins) { return 0; }
