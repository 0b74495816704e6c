/*
 * Stand-in for the parts of Windows' user32.dll that TalmeTro calls, on the X display (Xlib,
 * XTest, X-Resource): a window handle is an X window id. The remote's codes arrive on the
 * driver's thread, so calls come from several threads: one display connection of our own,
 * used behind a lock.
 */
#include <X11/Xatom.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/extensions/XRes.h>
#include <X11/extensions/XTest.h>
#include <X11/keysym.h>
#include <X11/XF86keysym.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef int (*EnumWindowsProc)(intptr_t hwnd, int lParam);

static pthread_mutex_t sperre = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;

static XErrorHandler vorher;

/* errors on our own connection (a window that is gone) are ignored, others go on */
static int fehler(Display *d, XErrorEvent *e)
{
    return d == dpy ? 0 : vorher(d, e);
}

static Display *anzeige(void)
{
    pthread_mutex_lock(&sperre);
    if (!dpy && (dpy = XOpenDisplay(NULL)))
        vorher = XSetErrorHandler(fehler);
    if (!dpy)
        pthread_mutex_unlock(&sperre);
    return dpy;
}

static void fertig(void)
{
    XFlush(dpy);
    pthread_mutex_unlock(&sperre);
}

/* process id of the window's client: X-Resource, else _NET_WM_PID; 0 when unknown */
static unsigned long prozess(Window w)
{
    XResClientIdSpec spec = { w, XRES_CLIENT_ID_PID_MASK };
    XResClientIdValue *werte = NULL;
    long anzahl = 0, i;
    unsigned long pid = 0;
    Atom typ;
    int format;
    unsigned long n, rest;
    unsigned char *daten = NULL;

    if (XResQueryClientIds(dpy, 1, &spec, &anzahl, &werte) == Success) {
        for (i = 0; i < anzahl; i++)
            if (XResGetClientPid(&werte[i]) > 0)
                pid = XResGetClientPid(&werte[i]);
        XResClientIdsDestroy(anzahl, werte);
    }
    if (!pid && XGetWindowProperty(dpy, w, XInternAtom(dpy, "_NET_WM_PID", False), 0, 1, False,
                                   XA_CARDINAL, &typ, &format, &n, &rest, &daten) == Success && daten) {
        if (n == 1)
            pid = *(unsigned long *)daten;
        XFree(daten);
    }
    return pid;
}

/* the top-level windows, children of the root */
static Window *oberfenster(unsigned int *anzahl)
{
    Window root, eltern, *kinder = NULL;
    if (!XQueryTree(dpy, DefaultRootWindow(dpy), &root, &eltern, &kinder, anzahl))
        *anzahl = 0;
    return kinder;
}

int EnumWindows(EnumWindowsProc callPtr, int lPar)
{
    Window *kinder, *liste;
    unsigned int anzahl, i, n = 0;

    if (!anzeige())
        return 0;
    kinder = oberfenster(&anzahl);
    liste = malloc((anzahl + 1) * sizeof(Window));
    for (i = 0; i < anzahl; i++)
        if (prozess(kinder[i]))
            liste[n++] = kinder[i];
    if (kinder)
        XFree(kinder);
    fertig();
    /* the callback calls back into this library, so without the lock */
    for (i = 0; i < n; i++)
        if (!callPtr((intptr_t)liste[i], lPar))
            break;
    free(liste);
    return 1;
}

unsigned int GetWindowThreadProcessId(intptr_t hWnd, unsigned int *lpdwProcessId)
{
    unsigned long pid;
    if (!anzeige())
        return 0;
    pid = hWnd ? prozess((Window)hWnd) : 0;
    fertig();
    if (lpdwProcessId)
        *lpdwProcessId = (unsigned int)pid;
    return (unsigned int)pid;
}

static char *titel(Window w)
{
    Atom typ;
    int format;
    unsigned long n, rest;
    unsigned char *daten = NULL;
    char *name = NULL;

    if (XGetWindowProperty(dpy, w, XInternAtom(dpy, "_NET_WM_NAME", False), 0, 1024, False,
                           XInternAtom(dpy, "UTF8_STRING", False), &typ, &format, &n, &rest, &daten) == Success
        && daten && n) {
        name = strdup((char *)daten);
    } else if (XFetchName(dpy, w, &name) && name) {
        char *kopie = strdup(name);
        XFree(name);
        name = kopie;
    } else {
        name = NULL;
    }
    if (daten)
        XFree(daten);
    return name;
}

int GetWindowText(intptr_t hWnd, char *lpString, int nMaxCount)
{
    char *name;
    if (nMaxCount <= 0 || !anzeige())
        return 0;
    name = hWnd ? titel((Window)hWnd) : NULL;
    fertig();
    strncpy(lpString, name ? name : "", nMaxCount - 1);
    lpString[nMaxCount - 1] = 0;
    free(name);
    return (int)strlen(lpString);
}

/* WM_CLASS name or class without regard to case, the title exactly; NULL matches anything */
intptr_t FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Window *kinder, treffer = 0;
    unsigned int anzahl, i;
    XClassHint klasse;
    char *name;
    int passt;

    if (!anzeige())
        return 0;
    kinder = oberfenster(&anzahl);
    for (i = 0; i < anzahl && !treffer; i++) {
        passt = 1;
        if (lpClassName) {
            passt = 0;
            if (XGetClassHint(dpy, kinder[i], &klasse)) {
                passt = (klasse.res_name && !strcasecmp(klasse.res_name, lpClassName))
                     || (klasse.res_class && !strcasecmp(klasse.res_class, lpClassName));
                XFree(klasse.res_name);
                XFree(klasse.res_class);
            }
        }
        if (passt && lpWindowName) {
            name = titel(kinder[i]);
            passt = name && !strcmp(name, lpWindowName);
            free(name);
        }
        if (passt)
            treffer = kinder[i];
    }
    if (kinder)
        XFree(kinder);
    fertig();
    return (intptr_t)treffer;
}

/* WM_CLOSE (0x10) becomes WM_DELETE_WINDOW, anything else a ClientMessage TALMETRO_MESSAGE
   that carries message, wParam and lParam */
intptr_t SendMessage(intptr_t hWnd, int Msg, int wParam, int lParam)
{
    XEvent ev;
    if (!hWnd || !anzeige())
        return 0;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.window = (Window)hWnd;
    ev.xclient.format = 32;
    if (Msg == 0x10) {
        ev.xclient.message_type = XInternAtom(dpy, "WM_PROTOCOLS", False);
        ev.xclient.data.l[0] = XInternAtom(dpy, "WM_DELETE_WINDOW", False);
        ev.xclient.data.l[1] = CurrentTime;
    } else {
        ev.xclient.message_type = XInternAtom(dpy, "TALMETRO_MESSAGE", False);
        ev.xclient.data.l[0] = Msg;
        ev.xclient.data.l[1] = wParam;
        ev.xclient.data.l[2] = lParam;
    }
    XSendEvent(dpy, (Window)hWnd, False, NoEventMask, &ev);
    fertig();
    return 0;
}

/* Windows virtual-key code (System.Windows.Forms.Keys) to keysym */
static KeySym keysym(int vk)
{
    static const struct { int vk; KeySym ks; } tabelle[] = {
        { 0x08, XK_BackSpace }, { 0x09, XK_Tab }, { 0x0D, XK_Return }, { 0x10, XK_Shift_L },
        { 0x11, XK_Control_L }, { 0x12, XK_Alt_L }, { 0x13, XK_Pause }, { 0x14, XK_Caps_Lock },
        { 0x1B, XK_Escape }, { 0x20, XK_space }, { 0x21, XK_Prior }, { 0x22, XK_Next },
        { 0x23, XK_End }, { 0x24, XK_Home }, { 0x25, XK_Left }, { 0x26, XK_Up }, { 0x27, XK_Right },
        { 0x28, XK_Down }, { 0x2C, XK_Print }, { 0x2D, XK_Insert }, { 0x2E, XK_Delete },
        { 0x5B, XK_Super_L }, { 0x5C, XK_Super_R }, { 0x5D, XK_Menu }, { 0x6A, XK_KP_Multiply },
        { 0x6B, XK_KP_Add }, { 0x6D, XK_KP_Subtract }, { 0x6E, XK_KP_Decimal },
        { 0x6F, XK_KP_Divide }, { 0x90, XK_Num_Lock }, { 0x91, XK_Scroll_Lock },
        { 0xA0, XK_Shift_L }, { 0xA1, XK_Shift_R }, { 0xA2, XK_Control_L }, { 0xA3, XK_Control_R },
        { 0xA4, XK_Alt_L }, { 0xA5, XK_Alt_R }, { 0xAD, XF86XK_AudioMute },
        { 0xAE, XF86XK_AudioLowerVolume }, { 0xAF, XF86XK_AudioRaiseVolume },
        { 0xB0, XF86XK_AudioNext }, { 0xB1, XF86XK_AudioPrev }, { 0xB2, XF86XK_AudioStop },
        { 0xB3, XF86XK_AudioPlay }, { 0xBA, XK_semicolon }, { 0xBB, XK_plus }, { 0xBC, XK_comma },
        { 0xBD, XK_minus }, { 0xBE, XK_period }, { 0xBF, XK_slash }, { 0xC0, XK_grave },
        { 0xDB, XK_bracketleft }, { 0xDC, XK_backslash }, { 0xDD, XK_bracketright },
        { 0xDE, XK_apostrophe },
    };
    unsigned int i;
    if (vk >= 'A' && vk <= 'Z')
        return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9')
        return XK_0 + (vk - '0');
    if (vk >= 0x60 && vk <= 0x69)
        return XK_KP_0 + (vk - 0x60);
    if (vk >= 0x70 && vk <= 0x87)
        return XK_F1 + (vk - 0x70);
    for (i = 0; i < sizeof tabelle / sizeof tabelle[0]; i++)
        if (tabelle[i].vk == vk)
            return tabelle[i].ks;
    return NoSymbol;
}

void keybd_event(int k, int scan, int dwFlags, int dwExtraInfo)
{
    KeyCode code;
    if (!anzeige())
        return;
    code = XKeysymToKeycode(dpy, keysym(k & 0xFF));
    if (code)
        XTestFakeKeyEvent(dpy, code, (dwFlags & 0x0002) ? False : True, CurrentTime);
    fertig();
}

void mouse_event(unsigned int dwFlags, int dx, int dy, unsigned int dwData, int dwExtraInfo)
{
    if (!anzeige())
        return;
    if (dwFlags & 0x0001)
        XTestFakeRelativeMotionEvent(dpy, dx, dy, CurrentTime);
    if (dwFlags & 0x0002)
        XTestFakeButtonEvent(dpy, 1, True, CurrentTime);
    if (dwFlags & 0x0004)
        XTestFakeButtonEvent(dpy, 1, False, CurrentTime);
    if (dwFlags & 0x0008)
        XTestFakeButtonEvent(dpy, 3, True, CurrentTime);
    if (dwFlags & 0x0010)
        XTestFakeButtonEvent(dpy, 3, False, CurrentTime);
    fertig();
}

/* the top-level window that holds w */
static Window oberstes(Window w)
{
    Window root, eltern, *kinder;
    unsigned int anzahl;
    while (w && w != PointerRoot && XQueryTree(dpy, w, &root, &eltern, &kinder, &anzahl)) {
        if (kinder)
            XFree(kinder);
        if (eltern == root)
            return w;
        w = eltern;
    }
    return 0;
}

intptr_t GetForegroundWindow(void)
{
    Window fokus;
    int zustand;
    if (!anzeige())
        return 0;
    XGetInputFocus(dpy, &fokus, &zustand);
    fokus = oberstes(fokus);
    fertig();
    return (intptr_t)fokus;
}

/* raise the window and give it the input focus; returns the window that had it */
static intptr_t fokussiere(intptr_t hWnd)
{
    Window vorher;
    int zustand;
    if (!anzeige())
        return 0;
    XGetInputFocus(dpy, &vorher, &zustand);
    if (hWnd) {
        XRaiseWindow(dpy, (Window)hWnd);
        XSetInputFocus(dpy, (Window)hWnd, RevertToParent, CurrentTime);
    }
    fertig();
    return (intptr_t)vorher;
}

int SetForegroundWindow(intptr_t hWnd) { return hWnd && fokussiere(hWnd) >= 0; }
intptr_t SetActiveWindow(intptr_t handleWindow) { return fokussiere(handleWindow); }
intptr_t SetFocus(intptr_t hWnd) { return fokussiere(hWnd); }
