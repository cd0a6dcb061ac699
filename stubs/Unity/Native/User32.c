/* Stand-in for the Windows user32.dll calls the suite makes: VALRARIX's RuntimeSceneManager titles the foreground
   window, AskWayne's Form1 holds its painting while it is moved or resized and drags its borderless window by its
   page, PRO Landscape's MainForm brings a running Ask Wayne forward. They are done on the X server Mono draws on
   ($DISPLAY), through a connection of their own: a window handle is an X window (Mono's Control.Handle). A message
   sent to a window is posted to its Mono message queue (the X client message Mono's own PostMessage uses), so its
   WndProc gets it after SendMessage has returned 0; a press on the caption asks the window manager to move the window,
   as the X desktop does it. Without an X server the calls on windows fail. */
#include <stddef.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

#define WM_NCLBUTTONDOWN 0xA1
#define HTCAPTION 2

static Display *display;

static Display *Desktop(void)
{
    if (display == NULL)
    {
        display = XOpenDisplay(NULL);
    }
    return display;
}

/* The top-level window holding w: the one the window manager keeps (it has WM_STATE), or the root's child. */
static Window TopLevel(Display *d, Window w)
{
    Atom wmState = XInternAtom(d, "WM_STATE", False);
    for (;;)
    {
        Window root, parent, *children;
        unsigned int count;
        Atom type = None;
        int format;
        unsigned long items, left;
        unsigned char *data = NULL;
        XGetWindowProperty(d, w, wmState, 0, 0, False, AnyPropertyType, &type, &format, &items, &left, &data);
        if (data != NULL)
        {
            XFree(data);
        }
        if (type != None || !XQueryTree(d, w, &root, &parent, &children, &count))
        {
            return w;
        }
        if (children != NULL)
        {
            XFree(children);
        }
        if (parent == root)
        {
            return w;
        }
        w = parent;
    }
}

static void SendClientMessage(Display *d, Window to, long mask, Window w, const char *type, long a, long b, long c, long e)
{
    XEvent event;
    memset(&event, 0, sizeof event);
    event.xclient.type = ClientMessage;
    event.xclient.window = w;
    event.xclient.message_type = XInternAtom(d, type, False);
    event.xclient.format = 32;
    event.xclient.data.l[0] = a;
    event.xclient.data.l[1] = b;
    event.xclient.data.l[2] = c;
    event.xclient.data.l[3] = e;
    event.xclient.data.l[4] = 1; /* _NET_WM_MOVERESIZE: the request comes from an application */
    XSendEvent(d, to, False, mask, &event);
    XFlush(d);
}

void *GetForegroundWindow(void)
{
    Display *d = Desktop();
    Window focus;
    int revert;
    if (d == NULL)
    {
        return NULL;
    }
    XGetInputFocus(d, &focus, &revert);
    return focus == None || focus == PointerRoot ? NULL : (void *)TopLevel(d, focus);
}

int SetWindowText(void *hWnd, const char *lpString)
{
    Display *d = Desktop();
    if (d == NULL || hWnd == NULL)
    {
        return 0;
    }
    Xutf8SetWMProperties(d, (Window)hWnd, lpString, NULL, NULL, 0, NULL, NULL, NULL);
    XChangeProperty(d, (Window)hWnd, XInternAtom(d, "_NET_WM_NAME", False), XInternAtom(d, "UTF8_STRING", False), 8,
                    PropModeReplace, (const unsigned char *)lpString, (int)strlen(lpString));
    XFlush(d);
    return 1;
}

/* Releases the pointer grab of this connection, the one the caption press below asks the move on. */
int ReleaseCapture(void)
{
    Display *d = Desktop();
    if (d == NULL)
    {
        return 0;
    }
    XUngrabPointer(d, CurrentTime);
    XFlush(d);
    return 1;
}

int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    Display *d = Desktop();
    if (d == NULL || hWnd == NULL)
    {
        return 0;
    }
    if (Msg == WM_NCLBUTTONDOWN && wParam == HTCAPTION)
    {
        Window root, child;
        int x, y, wx, wy;
        unsigned int buttons;
        XQueryPointer(d, (Window)hWnd, &root, &child, &x, &y, &wx, &wy, &buttons);
        /* _NET_WM_MOVERESIZE_MOVE (8) with the first button, from where the pointer is. */
        SendClientMessage(d, root, SubstructureRedirectMask | SubstructureNotifyMask, TopLevel(d, (Window)hWnd),
                          "_NET_WM_MOVERESIZE", x, y, 8, Button1);
        return 0;
    }
    SendClientMessage(d, (Window)hWnd, NoEventMask, (Window)hWnd, "_SWF_PostMessageAtom", (long)hWnd, Msg, wParam, lParam);
    return 0;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    Display *d = Desktop();
    XWindowAttributes attributes;
    if (d == NULL || hWnd == NULL || !XGetWindowAttributes(d, (Window)hWnd, &attributes))
    {
        return 0;
    }
    if (nCmdShow == 0) /* SW_HIDE */
    {
        XUnmapWindow(d, (Window)hWnd);
    }
    else
    {
        XMapWindow(d, (Window)hWnd);
    }
    XFlush(d);
    return attributes.map_state != IsUnmapped;
}

int SetForegroundWindow(void *hWnd)
{
    Display *d = Desktop();
    Window top;
    if (d == NULL || hWnd == NULL)
    {
        return 0;
    }
    top = TopLevel(d, (Window)hWnd);
    XRaiseWindow(d, top);
    SendClientMessage(d, DefaultRootWindow(d), SubstructureRedirectMask | SubstructureNotifyMask, top,
                      "_NET_ACTIVE_WINDOW", 1, CurrentTime, 0, 0);
    return 1;
}

/* X has no foreground lock: any client may bring a window forward, so there is nothing to allow. */
int AllowSetForegroundWindow(int dwProcessId)
{
    return 1;
}
