/*
 * Stand-in for DVB Dream: a small X program named dvbdream with a window titled "DVB Dream v...".
 * It prints every window message it receives (message, wParam, lParam, as the user32 stand-in
 * sends them) and every key press, and exits on WM_CLOSE.
 */
#include <X11/Xatom.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <stdio.h>
#include <unistd.h>

int main(void)
{
    Display *dpy = XOpenDisplay(NULL);
    Window w;
    Atom wm_protocols, wm_delete, nachricht;
    XClassHint klasse = { "dvbdream", "DVBDream" };
    unsigned long pid = (unsigned long)getpid();
    XEvent ev;

    if (!dpy) {
        fprintf(stderr, "dvbdream: no X display\n");
        return 1;
    }
    wm_protocols = XInternAtom(dpy, "WM_PROTOCOLS", False);
    wm_delete = XInternAtom(dpy, "WM_DELETE_WINDOW", False);
    nachricht = XInternAtom(dpy, "TALMETRO_MESSAGE", False);

    w = XCreateSimpleWindow(dpy, DefaultRootWindow(dpy), 0, 0, 320, 240, 0, 0, 0);
    XStoreName(dpy, w, "DVB Dream v1.0 (stand-in)");
    XSetClassHint(dpy, w, &klasse);
    XSetWMProtocols(dpy, w, &wm_delete, 1);
    XChangeProperty(dpy, w, XInternAtom(dpy, "_NET_WM_PID", False), XA_CARDINAL, 32,
                    PropModeReplace, (unsigned char *)&pid, 1);
    XSelectInput(dpy, w, KeyPressMask);
    XMapWindow(dpy, w);
    XFlush(dpy);
    printf("window 0x%lx\n", w);
    fflush(stdout);

    for (;;) {
        XNextEvent(dpy, &ev);
        if (ev.type == KeyPress) {
            KeySym ks = XLookupKeysym(&ev.xkey, 0);
            printf("key %s%s%s%s\n", (ev.xkey.state & ShiftMask) ? "Shift+" : "",
                   (ev.xkey.state & ControlMask) ? "Control+" : "",
                   (ev.xkey.state & Mod1Mask) ? "Alt+" : "", XKeysymToString(ks) ? XKeysymToString(ks) : "?");
        } else if (ev.type == ClientMessage && ev.xclient.message_type == wm_protocols
                   && (Atom)ev.xclient.data.l[0] == wm_delete) {
            printf("WM_CLOSE\n");
            fflush(stdout);
            break;
        } else if (ev.type == ClientMessage && ev.xclient.message_type == nachricht) {
            printf("message 0x%04lx wParam %ld lParam %ld\n", ev.xclient.data.l[0],
                   ev.xclient.data.l[1], ev.xclient.data.l[2]);
        }
        fflush(stdout);
    }
    XCloseDisplay(dpy);
    return 0;
}
