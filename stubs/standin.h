/* Stand-in for Windows (and for the footswitch device), used only to run Footswitch under Mono.
   Shared by user32.c, kernel32.c, winmm.c and pedal.c: where the stand-in's files are, and how
   they are read and appended to. The folder is $FOOTSWITCH_STUBS, else footswitch-stubs under
   $TMPDIR or /tmp; it is created when missing. */
#define _DEFAULT_SOURCE
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define MAXLINES 256
#define LINELEN 512

/* Opens the file `name` in the stand-in's folder (NULL when it cannot be opened). */
static inline FILE *standin_open(const char *name, const char *mode)
{
    const char *dir = getenv("FOOTSWITCH_STUBS"), *tmp = getenv("TMPDIR");
    char path[1024];
    if (dir && *dir)
        snprintf(path, sizeof path, "%s", dir);
    else
        snprintf(path, sizeof path, "%s/footswitch-stubs", tmp && *tmp ? tmp : "/tmp");
    mkdir(path, 0777);
    snprintf(path + strlen(path), sizeof path - strlen(path), "/%s", name);
    return fopen(path, mode);
}

/* Appends one line to the file `log`, opening and closing it so other processes can read it. */
static inline void standin_log(const char *fmt, ...)
{
    va_list ap;
    FILE *f = standin_open("log", "a");
    if (!f) return;
    va_start(ap, fmt);
    vfprintf(f, fmt, ap);
    va_end(ap);
    fputc('\n', f);
    fclose(f);
}

/* Reads the lines of the file `name` without their line ends; returns how many (0 with no file). */
static inline int standin_read_lines(const char *name, char lines[][LINELEN])
{
    int n = 0;
    FILE *f = standin_open(name, "r");
    if (!f) return 0;
    while (n < MAXLINES && fgets(lines[n], LINELEN, f)) {
        lines[n][strcspn(lines[n], "\r\n")] = 0;
        n++;
    }
    fclose(f);
    return n;
}
