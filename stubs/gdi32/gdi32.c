/* Stand-in for the Windows GDI's GetDeviceCaps (gdi32.dll) on Linux: it answers the screen's
 * logical pixels per inch from the X screen, which stands in here for the Windows screen.
 * Mono maps the library's gdi32.dll import to this libgdi32.so through InvRibbonUIResources.dll.config. */
#include <X11/Xlib.h>

#define LOGPIXELSX 88
#define LOGPIXELSY 90

int GetDeviceCaps(void *hdc, int index)
{
    Display *display = XOpenDisplay(NULL);
    int screen, dpi = 0;
    (void)hdc;
    if (display == NULL)
        return 0;
    screen = DefaultScreen(display);
    if (index == LOGPIXELSX)
        dpi = (int)(DisplayWidth(display, screen) * 25.4 / DisplayWidthMM(display, screen) + 0.5);
    else if (index == LOGPIXELSY)
        dpi = (int)(DisplayHeight(display, screen) * 25.4 / DisplayHeightMM(display, screen) + 0.5);
    XCloseDisplay(display);
    return dpi;
}
