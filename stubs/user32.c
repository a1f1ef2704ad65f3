/* Stand-in for Windows' user32.dll under Mono: GetForegroundWindow only; there is no foreground window, so it gives NULL. */
void *GetForegroundWindow(void) { return 0; }
