/* Stand-in for the USB footswitch device, used only to run Footswitch under Mono + Xvfb.
   `pedal N` presses pedal event N (0..11): it takes line N of the file `hotkeys` (written by the
   user32 stand-in's RegisterHotKey: "<hwnd> <id> <modifiers> <vk>") and sends WM_HOTKEY to that
   window the way Mono's Windows Forms posts messages to itself: an X11 ClientMessage of type
   _SWF_PostMessageAtom, data.l = {hwnd, msg, wParam, lParam}.
   `pedal joystick BUTTONS AXIS` sets what the winmm stand-in's joyGetPosEx reports for joystick
   0 (file `joystick`). The files are in $FOOTSWITCH_STUBS, else $TMPDIR/footswitch-stubs or
   /tmp/footswitch-stubs. */
#include "standin.h"
#include <X11/Xlib.h>

#define WM_HOTKEY 0x0312

static int usage(void)
{
    fprintf(stderr, "usage: pedal N             press pedal event N (0..11)\n"
                    "       pedal joystick BUTTONS AXIS   buttons bitmask, x axis 0..65535\n");
    return 2;
}

int main(int argc, char **argv)
{
    static char lines[MAXLINES][LINELEN];
    char *end1, *end2;
    unsigned long hwnd, a, b;
    long id;
    int modifiers, vk, n, ok;
    Display *display;
    XEvent ev;
    FILE *f;

    if (argc == 4 && !strcmp(argv[1], "joystick")) {
        a = strtoul(argv[2], &end1, 0);
        b = strtoul(argv[3], &end2, 0);
        if (*end1 || *end2 || !*argv[2] || !*argv[3] || b > 65535) return usage();
        if (!(f = standin_open("joystick", "w"))) {
            perror("pedal: joystick");
            return 1;
        }
        fprintf(f, "%lu %lu\n", a, b);
        fclose(f);
        return 0;
    }
    if (argc != 2) return usage();
    a = strtoul(argv[1], &end1, 10);
    if (*end1 || !*argv[1] || a > 11) return usage();
    n = standin_read_lines("hotkeys", lines);
    if ((int)a >= n || sscanf(lines[a], "%lu %ld %d %d", &hwnd, &id, &modifiers, &vk) != 4) {
        fprintf(stderr, "pedal: no hotkey for pedal event %lu (the hotkeys file has %d lines)\n", a, n);
        return 1;
    }
    if (!(display = XOpenDisplay(NULL))) {
        fprintf(stderr, "pedal: cannot open the X display\n");
        return 1;
    }
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.window = hwnd;
    ev.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = hwnd;
    ev.xclient.data.l[1] = WM_HOTKEY;
    ev.xclient.data.l[2] = id;
    ev.xclient.data.l[3] = (long)vk << 16 | modifiers; /* as Windows: modifiers low, key high */
    ok = XSendEvent(display, hwnd, False, NoEventMask, &ev);
    XSync(display, False); /* a window that is gone ends us here with Xlib's BadWindow message */
    XCloseDisplay(display);
    if (!ok) fprintf(stderr, "pedal: XSendEvent failed\n");
    return ok ? 0 : 1;
}
