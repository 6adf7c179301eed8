/* Stand-in for Windows' kernel32.dll, used only to run Footswitch under Mono (libkernel32.so).
   Global atoms are a table in this process (ids from 0xC000, names compared case-insensitively).
   A process "handle" is its pid, looked up in /proc. Sleep writes "sleep <ms>" to the file `log`
   and then really sleeps. */
#include "standin.h"
#include <strings.h>
#include <time.h>
#include <unistd.h>

#define MAXATOMS 1024
static char atoms[MAXATOMS][256]; /* atoms[i] is atom 0xC000 + i; "" when free */

unsigned short GlobalAddAtom(const char *name)
{
    int i, free_slot = -1;
    if (!name || !*name || strlen(name) > 255) return 0;
    for (i = 0; i < MAXATOMS; i++) {
        if (atoms[i][0] && !strcasecmp(atoms[i], name)) return 0xC000 + i;
        if (!atoms[i][0] && free_slot < 0) free_slot = i;
    }
    if (free_slot < 0) return 0;
    strcpy(atoms[free_slot], name);
    return 0xC000 + free_slot;
}

/* Returns 0 when the atom was deleted, the atom itself otherwise (as Windows). */
unsigned short GlobalDeleteAtom(unsigned short atom)
{
    if (atom < 0xC000 || atom - 0xC000 >= MAXATOMS || !atoms[atom - 0xC000][0]) return atom;
    atoms[atom - 0xC000][0] = 0;
    return 0;
}

unsigned GlobalGetAtomName(unsigned short atom, char *buf, int size)
{
    if (size <= 0) return 0;
    buf[0] = 0;
    if (atom < 0xC000 || atom - 0xC000 >= MAXATOMS) return 0;
    snprintf(buf, size, "%s", atoms[atom - 0xC000]);
    return strlen(buf);
}

void *OpenProcess(unsigned access, int inherit, unsigned pid)
{
    char path[64];
    struct stat st;
    snprintf(path, sizeof path, "/proc/%u", pid);
    return pid && stat(path, &st) == 0 ? (void *)(unsigned long)pid : NULL;
}

int QueryFullProcessImageName(void *process, unsigned flags, char *name, unsigned *size)
{
    char path[64];
    ssize_t n;
    snprintf(path, sizeof path, "/proc/%lu/exe", (unsigned long)process);
    n = readlink(path, name, *size - 1);
    if (n <= 0) return 0;
    name[n] = 0;
    *size = n;
    return 1;
}

int CloseHandle(void *handle)
{
    return 1;
}

void Sleep(unsigned ms)
{
    struct timespec t = { ms / 1000, (ms % 1000) * 1000000L };
    standin_log("sleep %u", ms);
    nanosleep(&t, NULL);
}
