/* Stand-in for the Windows calls that Form1 declares with DllImport and Linux lacks: gdi32's
 * AddFontMemResourceEx and user32's SendMessage and ReleaseCapture. src/App.config maps them here
 * under Mono. There is no GDI to register a font with and no window manager to hand a drag to,
 * so each answers as Windows does when there is nothing to do; Form1 reads none of the answers. */

/* No font is registered: a null handle and no faces. */
void *AddFontMemResourceEx(void *font, unsigned int size, void *reserved, unsigned int *count)
{
    *count = 0;
    return 0;
}

/* No window procedure takes the message: nothing is done and 0 is the result. */
int SendMessage(void *window, int message, int wparam, int lparam)
{
    return 0;
}

/* No capture is held here, so releasing it succeeds. */
int ReleaseCapture(void)
{
    return 1;
}
