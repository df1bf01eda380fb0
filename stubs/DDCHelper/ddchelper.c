/*
 * Stand-in for the vendor's WinI2C/DDC helper library (DDCHelper.dll), its kernel driver and the
 * monitors on the DDC/CI bus, none of which can be had here. Built as libDDCHelper.so beside the
 * program, where Mono finds it for [DllImport("DDCHelper.dll")]. It exports the functions that
 * frmMain declares, and answers the vendor frames (0xCC, command, slot, ...) that frmMain sends.
 *
 * DDCHELPER_DISPLAYS: comma-separated kinds of the connected displays (default "vendor"):
 *   vendor  a supported monitor with three picture-mode slots;
 *   other   another make: takes every write and answers no vendor frame;
 *   locked  a supported monitor that answers every query but refuses each write to a slot.
 * DDCHELPER_STATE: a file in which the monitors keep their slots between runs; MS_FINISH saves
 *   them there. Unset, the slots last as long as the process.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_DISPLAYS 32

enum { SET_DATA = 0xE0, GET_DATA, SET_NAME, GET_NAME_CHK, GET_MODEL, MS_WRITE_ICC, MS_WRITE_DLC,
       MS_READ_ICC, MS_READ_DLC, MS_FINISH = 0xEE, MS_RESTORE = 0xEF };
enum kind { VENDOR, OTHER, LOCKED };

struct slot { uint8_t data[16]; char name[8]; uint8_t icc[18]; uint8_t dlc; };
struct monitor { struct slot slots[3]; };

static enum kind kinds[MAX_DISPLAYS];
static struct monitor monitors[MAX_DISPLAYS];
static uint32_t display_count, next_display;
static int loaded;
static uint8_t reply[MAX_DISPLAYS][20];
static uint8_t reply_len[MAX_DISPLAYS];

/* The factory presets of slots 1-3: FPS1, FPS2 and RTS. */
static void factory_slot(struct slot *s, int idx)
{
    static const char *names[3] = { "FPS1    ", "FPS2    ", "RTS     " };
    static const uint8_t dlcs[3] = { 12, 20, 15 };
    static const uint8_t fps_icc[18] = { 0, 0, 12, 0, 0, 2, 68, 76, 16, 0, 0, 80, 76, 0, 80, 76, 4, 28 };
    static const uint8_t rts_icc[18] = { 0, 0, 20, 0, 0, 2, 68, 68, 0, 0, 0, 80, 76, 16, 32, 76, 4, 28 };

    memset(s, 0, sizeof *s);
    s->data[1] = 57;                              /* saturation */
    s->data[2] = 50;                              /* contrast */
    s->data[3] = s->data[4] = s->data[5] = 92;    /* red, green, blue */
    memcpy(s->name, names[idx], 8);
    memcpy(s->icc, idx == 2 ? rts_icc : fps_icc, 18);
    s->dlc = dlcs[idx];
}

static void save_state(void)
{
    const char *path = getenv("DDCHELPER_STATE");
    FILE *f = path ? fopen(path, "wb") : NULL;
    if (!f)
        return;
    fwrite(monitors, sizeof monitors[0], MAX_DISPLAYS, f);
    fclose(f);
}

uint32_t InitDDCHelper(void)
{
    const char *list = getenv("DDCHELPER_DISPLAYS");
    char buf[256], *word, *rest;

    if (!list)
        list = "vendor";
    snprintf(buf, sizeof buf, "%s", list);
    display_count = 0;
    for (word = strtok_r(buf, ",", &rest); word; word = strtok_r(NULL, ",", &rest)) {
        if (display_count == MAX_DISPLAYS)
            return 1;
        if (!strcmp(word, "vendor"))
            kinds[display_count] = VENDOR;
        else if (!strcmp(word, "other"))
            kinds[display_count] = OTHER;
        else if (!strcmp(word, "locked"))
            kinds[display_count] = LOCKED;
        else {
            fprintf(stderr, "DDCHelper stand-in: unknown display kind '%s'\n", word);
            return 1;
        }
        display_count++;
    }
    memset(reply_len, 0, sizeof reply_len);

    /* The monitors keep what they hold across a new init, as across the program's runs. */
    if (!loaded) {
        const char *path = getenv("DDCHELPER_STATE");
        FILE *f = path ? fopen(path, "rb") : NULL;
        for (int m = 0; m < MAX_DISPLAYS; m++)
            for (int s = 0; s < 3; s++)
                factory_slot(&monitors[m].slots[s], s);
        if (f) {
            if (fread(monitors, sizeof monitors[0], MAX_DISPLAYS, f) != MAX_DISPLAYS)
                fprintf(stderr, "DDCHelper stand-in: %s is short\n", path);
            fclose(f);
        }
        loaded = 1;
    }
    return 0;
}

uint32_t DeinitDDCHelper(void) { return 0; }
uint32_t InstallDriver(const char *path, int autostart) { (void)path; (void)autostart; return 0; }
uint32_t UninstallDriver(void) { return 0; }
uint32_t SetLibraryOption(uint32_t option, uint32_t value) { (void)option; (void)value; return 0; }
uint32_t EnableLog(const char *path, int removeold) { (void)path; (void)removeold; return 0; }

uint32_t EnumGetNext(uint32_t *display)
{
    if (next_display >= display_count)
        return 1;
    *display = next_display++;
    return 0;
}

uint32_t EnumGetFirst(uint32_t *display)
{
    next_display = 0;
    return EnumGetNext(display);
}

static void answer(uint32_t disp, const void *data, uint8_t len)
{
    memcpy(reply[disp], data, len);
    reply_len[disp] = len;
}

uint32_t DDCCIWrite(uint32_t disp, const uint8_t *buf, uint8_t len)
{
    struct slot *s;
    int writes;

    if (disp >= display_count)
        return 1;
    if (kinds[disp] == OTHER || len < 2 || buf[0] != 0xCC)
        return 0;
    if (buf[1] == GET_MODEL) {
        answer(disp, "XL2720T", 7);
        return 0;
    }
    if (buf[1] == MS_FINISH) {
        save_state();
        return 0;
    }
    if (len < 3 || buf[2] < 1 || buf[2] > 3)
        return 1;
    s = &monitors[disp].slots[buf[2] - 1];
    writes = buf[1] == SET_DATA || buf[1] == SET_NAME || buf[1] == MS_WRITE_ICC ||
             buf[1] == MS_WRITE_DLC || buf[1] == MS_RESTORE;
    if (writes && kinds[disp] == LOCKED)
        return 1;

    switch (buf[1]) {
    case SET_DATA:
        if (len < 6 || buf[3] >= sizeof s->data)
            return 1;
        s->data[buf[3]] = buf[5];
        return 0;
    case GET_DATA: {
        uint8_t r[2];
        if (len < 4 || buf[3] >= sizeof s->data)
            return 1;
        r[0] = buf[3];
        r[1] = s->data[buf[3]];
        answer(disp, r, 2);
        return 0;
    }
    case SET_NAME:
        if (len < 11)
            return 1;
        memcpy(s->name, buf + 3, 8);
        return 0;
    case GET_NAME_CHK:
        answer(disp, s->name, 8);
        return 0;
    case MS_WRITE_ICC:
        if (len < 21)
            return 1;
        memcpy(s->icc, buf + 3, 18);
        return 0;
    case MS_READ_ICC:
        answer(disp, s->icc, 18);
        return 0;
    case MS_WRITE_DLC:
        if (len < 4)
            return 1;
        s->dlc = buf[3];
        return 0;
    case MS_READ_DLC:
        answer(disp, &s->dlc, 1);
        return 0;
    case MS_RESTORE:
        factory_slot(s, buf[2] - 1);
        return 0;
    }
    return 1;
}

/* Writes the waiting reply (at most *len bytes, the count asked for), never more than its own length. */
uint32_t DDCCIRead(uint32_t disp, void *buffer, void *len)
{
    uint8_t n;

    if (disp >= display_count || reply_len[disp] == 0)
        return 1;
    n = reply_len[disp] < *(uint8_t *)len ? reply_len[disp] : *(uint8_t *)len;
    memcpy(buffer, reply[disp], n);
    reply_len[disp] = 0;
    return 0;
}
