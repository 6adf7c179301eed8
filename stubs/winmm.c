/* Stand-in for Windows' winmm.dll, used only to run Footswitch under Mono (libwinmm.so).
   MIDI: no MIDI input; output devices as Windows shows them, the MIDI mapper (-1) and one port
   (0); what the program sends is only written to the file `log`. Joystick 0 is the file
   `joystick` ("<buttons bitmask> <x axis 0..65535>", written by `pedal joystick`); without it
   the joystick is unplugged. */
#include "standin.h"

typedef struct {
    unsigned short wMid, wPid;
    unsigned vDriverVersion;
    char szPname[32];
    unsigned short wTechnology, wVoices, wNotes, wChannelMask;
    unsigned dwSupport;
} MIDIOUTCAPS;

typedef struct {
    unsigned dwSize, dwFlags, dwXpos, dwYpos, dwZpos, dwRpos, dwUpos, dwVpos;
    unsigned dwButtons, dwButtonNumber, dwPOV, dwReserved1, dwReserved2;
} JOYINFOEX;

#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define JOYERR_UNPLUGGED 167

static char devices[2]; /* handles: &devices[0] the mapper, &devices[1] the port */

unsigned midiOutGetNumDevs(void)
{
    return 1; /* the mapper is not counted */
}

unsigned midiInGetNumDevs(void)
{
    return 0;
}

unsigned midiOutGetDevCaps(int id, MIDIOUTCAPS *caps, unsigned size)
{
    MIDIOUTCAPS c = { 0 };
    if (id != -1 && id != 0) return MMSYSERR_BADDEVICEID;
    c.wMid = 1; /* Microsoft */
    c.wPid = id == -1 ? 1 : 0;
    c.vDriverVersion = 0x0100;
    strcpy(c.szPname, id == -1 ? "Microsoft MIDI Mapper" : "Footswitch stand-in MIDI out");
    c.wTechnology = id == -1 ? 5 : 1; /* MOD_MAPPER, MOD_MIDIPORT */
    c.wChannelMask = 0xFFFF;
    memcpy(caps, &c, size < sizeof c ? size : sizeof c);
    return 0;
}

int midiOutOpen(void **handle, int id, void *callback, void *instance, int flags)
{
    standin_log("midiOutOpen %d", id);
    *handle = id == -1 || id == 0 ? &devices[id + 1] : NULL;
    return *handle ? 0 : MMSYSERR_BADDEVICEID;
}

int midiOutShortMsg(void *handle, int msg)
{
    standin_log("midiOutShortMsg 0x%08X", (unsigned)msg);
    return handle ? 0 : MMSYSERR_INVALHANDLE;
}

int midiOutReset(void *handle)
{
    standin_log("midiOutReset");
    return handle ? 0 : MMSYSERR_INVALHANDLE;
}

int midiOutClose(void *handle)
{
    standin_log("midiOutClose");
    return handle ? 0 : MMSYSERR_INVALHANDLE;
}

int joyGetPosEx(int id, JOYINFOEX *info)
{
    unsigned buttons, x;
    int ok;
    FILE *f = id == 0 ? standin_open("joystick", "r") : NULL;
    if (!f) return JOYERR_UNPLUGGED;
    ok = fscanf(f, "%u %u", &buttons, &x) == 2;
    fclose(f);
    if (!ok) return JOYERR_UNPLUGGED;
    info->dwButtons = buttons;
    info->dwXpos = x;
    return 0;
}
