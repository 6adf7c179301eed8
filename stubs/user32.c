/* Stand-in for Windows' user32.dll, used only to run Footswitch under Mono (libuser32.so).
   Hotkeys: RegisterHotKey appends "<hwnd> <id> <modifiers> <vk>" to the file `hotkeys`; the
   `pedal` program reads that file and sends WM_HOTKEY to the window. The lines a process
   registered are removed when it exits.
   Desktop: there is no taskbar and no window geometry. Other programs' windows are the lines
   "<handle> <pid> <class> <caption...>" of the file `windows`, the first one in the foreground;
   a parent's children are the other windows of its process.
   Keystrokes, SetForegroundWindow and PostMessage are only written to the file `log`. */
#include "standin.h"
#include <strings.h>

typedef struct { int left, top, right, bottom; } RECT;

static char lines[MAXLINES][LINELEN];

/* ---- hotkeys ---- */

static struct { unsigned long hwnd; int id; } mine[MAXLINES]; /* registered by this process */
static int nmine;

/* Removes the lines of `hotkeys` with this hwnd and id; returns how many were removed. */
static int remove_hotkey(unsigned long hwnd, int id)
{
    int n = standin_read_lines("hotkeys", lines), i, removed = 0;
    unsigned long h;
    int k;
    FILE *f = standin_open("hotkeys", "w");
    if (!f) return 0;
    for (i = 0; i < n; i++) {
        if (sscanf(lines[i], "%lu %d", &h, &k) == 2 && h == hwnd && k == id)
            removed++;
        else
            fprintf(f, "%s\n", lines[i]);
    }
    fclose(f);
    return removed;
}

int RegisterHotKey(void *hwnd, short id, int modifiers, int vk)
{
    int n = standin_read_lines("hotkeys", lines), i, j, m, v, k;
    unsigned long h;
    FILE *f;
    for (i = 0; i < n; i++)
        if (sscanf(lines[i], "%*s %*s %d %d", &m, &v) == 2 && m == modifiers && v == vk) return 0;
    /* This process's hotkeys that are gone from the file (deleted with it) are forgotten. */
    for (j = 0; j < nmine; j++) {
        for (i = 0; i < n && !(sscanf(lines[i], "%lu %d", &h, &k) == 2 && h == mine[j].hwnd && k == mine[j].id); i++) {}
        if (i == n) mine[j--] = mine[--nmine];
    }
    if (!(f = standin_open("hotkeys", "a")) || nmine == MAXLINES) return 0;
    fprintf(f, "%lu %d %d %d\n", (unsigned long)hwnd, id, modifiers, vk);
    fclose(f);
    mine[nmine].hwnd = (unsigned long)hwnd;
    mine[nmine++].id = id;
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int i;
    for (i = 0; i < nmine; i++)
        if (mine[i].hwnd == (unsigned long)hwnd && mine[i].id == id) mine[i--] = mine[--nmine];
    return remove_hotkey((unsigned long)hwnd, id) > 0;
}

/* As Windows drops the hotkeys of a destroyed window: runs when the library unloads at exit. */
__attribute__((destructor)) static void unregister_mine(void)
{
    while (nmine > 0) {
        nmine--;
        remove_hotkey(mine[nmine].hwnd, mine[nmine].id);
    }
}

/* ---- windows ---- */

struct window { unsigned long handle, pid; char cls[256]; const char *caption; };

/* Reads line i of `lines` into w; returns 0 when it is not a window. */
static int window_at(int i, struct window *w)
{
    char *p;
    int k = 0;
    w->handle = strtoul(lines[i], &p, 0);
    w->pid = strtoul(p, &p, 0);
    if (!w->handle || sscanf(p, " %255s%n", w->cls, &k) != 1) return 0;
    for (p += k; *p == ' ' || *p == '\t'; p++) {}
    w->caption = p;
    return 1;
}

/* Loads `windows` and returns the index of the window with this handle, -1 when none; *n is the line count. */
static int load_windows(unsigned long handle, int *n, struct window *w)
{
    int i;
    *n = standin_read_lines("windows", lines);
    for (i = 0; i < *n; i++)
        if (window_at(i, w) && w->handle == handle) return i;
    return -1;
}

void *FindWindowEx(void *parent, void *after, const char *cls, const char *caption)
{
    struct window p, w;
    int n, i, started = after == NULL;
    if (load_windows((unsigned long)parent, &n, &p) < 0 && parent) return NULL;
    for (i = 0; i < n; i++) {
        if (!window_at(i, &w)) continue;
        if (!started) {
            started = w.handle == (unsigned long)after;
            continue;
        }
        if (parent && (w.pid != p.pid || w.handle == p.handle)) continue;
        if ((!cls || !strcasecmp(cls, w.cls)) && (!caption || !strcmp(caption, w.caption)))
            return (void *)w.handle;
    }
    return NULL;
}

void *FindWindow(const char *cls, const char *caption)
{
    return FindWindowEx(NULL, NULL, cls, caption);
}

void *GetForegroundWindow(void)
{
    struct window w;
    return standin_read_lines("windows", lines) > 0 && window_at(0, &w) ? (void *)w.handle : NULL;
}

unsigned GetWindowThreadProcessId(void *hwnd, unsigned *pid)
{
    struct window w;
    int n;
    unsigned id = load_windows((unsigned long)hwnd, &n, &w) < 0 ? 0 : w.pid;
    if (pid) *pid = id;
    return id; /* the thread id: the pid will do */
}

/* Moves the window's line to the top of `windows`. */
int SetForegroundWindow(void *hwnd)
{
    struct window w;
    int n, i, top = load_windows((unsigned long)hwnd, &n, &w);
    FILE *f;
    standin_log("foreground 0x%lX", (unsigned long)hwnd);
    if (top < 0 || !(f = standin_open("windows", "w"))) return 0;
    fprintf(f, "%s\n", lines[top]);
    for (i = 0; i < n; i++)
        if (i != top) fprintf(f, "%s\n", lines[i]);
    fclose(f);
    return 1;
}

int GetWindowRect(void *hwnd, RECT *r)
{
    memset(r, 0, sizeof *r);
    return 0; /* no window has a known place here */
}

int DrawAnimatedRects(void *hwnd, int ani, const RECT *from, const RECT *to)
{
    return 1;
}

/* ---- input ---- */

void keybd_event(unsigned char vk, unsigned char scan, unsigned flags, unsigned long extra)
{
    standin_log("key 0x%02X %s", vk, flags & 2 ? "up" : "down");
}

int PostMessage(void *hwnd, unsigned msg, unsigned long wparam, unsigned long lparam)
{
    standin_log("post 0x%lX 0x%X 0x%lX 0x%lX", (unsigned long)hwnd, msg, wparam, lparam);
    return 1;
}
