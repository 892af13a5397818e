/*
 * Stand-in for the user32.dll exports that the program imports, under Mono on X11.
 * SendMessage and PostMessage deliver the message to the Mono window by posting an X11
 * ClientMessage of type _SWF_PostMessageAtom with data {hwnd, msg, wParam, lParam}, which Mono's
 * message loop dispatches to the window's WndProc. SendMessage does not wait for it.
 * SetWindowPos returns success; the window manager places the windows.
 */
#include <stdint.h>
#include <X11/Xlib.h>

static Display *display;

int PostMessage(intptr_t hwnd, unsigned int msg, int wparam, int lparam)
{
    XEvent ev = { 0 };
    if (hwnd == 0)
        return 0;
    if (display == NULL && (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    ev.xclient.type = ClientMessage;
    ev.xclient.window = (Window)hwnd;
    ev.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = hwnd;
    ev.xclient.data.l[1] = msg;
    ev.xclient.data.l[2] = wparam;
    ev.xclient.data.l[3] = lparam;
    XSendEvent(display, (Window)hwnd, False, NoEventMask, &ev);
    XFlush(display);
    return 1;
}

int SendMessage(intptr_t hwnd, int msg, int wparam, int lparam)
{
    PostMessage(hwnd, msg, wparam, lparam);
    return 0;
}

intptr_t SetWindowPos(intptr_t hwnd, int after, int x, int y, int cx, int cy, int flags)
{
    return 1;
}
