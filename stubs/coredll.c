/* Stand-in for the phone's coredll.dll: only PostMessage, for the left-button-down (0x201) that
   drops a date picker open. Under Mono a control's handle is its X11 window, so the press is
   sent to that window as a button press and release at x = low word, y = high word of lParam. */
#include <X11/Xlib.h>

void *PostMessage(Window hWnd, unsigned int Msg, unsigned int wParam, unsigned int lParam)
{
    Display *display = XOpenDisplay(NULL);
    XEvent event = {0};
    if (display == NULL)
        return 0;
    if (Msg == 0x201) {
        event.xbutton.type = ButtonPress;
        event.xbutton.display = display;
        event.xbutton.window = hWnd;
        event.xbutton.root = DefaultRootWindow(display);
        event.xbutton.x = lParam & 0xFFFF;
        event.xbutton.y = lParam >> 16;
        event.xbutton.button = Button1;
        event.xbutton.same_screen = True;
        XSendEvent(display, hWnd, True, ButtonPressMask, &event);
        event.xbutton.type = ButtonRelease;
        event.xbutton.state = Button1Mask;
        XSendEvent(display, hWnd, True, ButtonReleaseMask, &event);
    }
    XCloseDisplay(display);
    return (void *)1;
}
