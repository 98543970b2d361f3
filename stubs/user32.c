/*
 * Stand-in for Windows' user32.dll under Mono, built into libuser32.so next to the .exe.
 * It holds only AnimateWindow, which FormHelper imports: it reports success without
 * animating, so the window simply shows or hides.
 */
int AnimateWindow(void *hwnd, int dwTime, int dwFlags)
{
    return 1;
}
