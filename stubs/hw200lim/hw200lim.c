/*
 * Stand-in for the HW200 USB acceptors and their DLL HW200Lim.DLL: no device is here, so this
 * keeps what the code sends to up to four acceptors and makes coins and bills from a text file.
 *
 * HW200LIM_DEVICES: how many acceptors are plugged in (default 1, at most 4).
 * HW200LIM_COINS:   a text file; each line appended to it is one event for an open acceptor:
 *                   "<acceptor> <channel>" a coin or bill on channel 0 to 15,
 *                   "<acceptor> fail"      that acceptor's next read fails.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAXUSB 4
#define MAXCHANNEL 16
#define VENDOR 0x0CE5
#define PRODUCT 1
#define STACKED 8
#define REJECTED 0x80
#define STEP_READ 2
#define ERROR_GEN_FAILURE 31

typedef struct {
    int opened, written, inserted, value;
    long seen;                        /* lines of the coin file taken for this acceptor */
    int acceptorID;
    unsigned char interfaceID, enableID, alarmID;
    unsigned char hi, lo, enable;
    int channels[MAXCHANNEL], channelsUsed[MAXCHANNEL], values[MAXCHANNEL];
    unsigned char readBuffer[6], writeBuffer[6];
    unsigned int lastError, prgError;
} acceptor;

static acceptor acc[MAXUSB];
static int sumValue = 0;
static unsigned char enabled = 0;

static acceptor *get(int idx) { return idx >= 0 && idx < MAXUSB ? &acc[idx] : NULL; }

/* Calls take(acceptor, channel or -1 for "fail", line number of that acceptor) for each event
 * line of the coin file, until take returns 0. Returns how many lines acceptor idx has. */
static long eachLine(int idx, int (*take)(int, int, long))
{
    const char *path = getenv("HW200LIM_COINS");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[128], word[16];
    long n = 0;
    int a;
    if (!f) return 0;
    while (fgets(line, sizeof line, f)) {
        if (sscanf(line, "%d %15s", &a, word) != 2 || a != idx) continue;
        if (take && !take(a, strcmp(word, "fail") == 0 ? -1 : atoi(word), n)) break;
        n++;
    }
    fclose(f);
    return n;
}

/* Counts one event of a read: a coin, a bill or a failure. */
static int takeEvent(int idx, int channel, long n)
{
    acceptor *d = &acc[idx];
    if (n < d->seen) return 1;
    d->seen++;
    if (channel < 0) {
        d->lastError = ERROR_GEN_FAILURE;
        d->prgError = STEP_READ;
        return 0;
    }
    if (channel < MAXCHANNEL && d->enable && d->channelsUsed[channel]) {
        sumValue += d->values[channel];
        d->value += d->values[channel];
        d->channels[channel]++;
        d->inserted = 1;
        d->readBuffer[1] = STACKED;
    } else {
        d->readBuffer[1] = REJECTED;
    }
    return 1;
}

int fnHW200Lim_FindHid(unsigned int vendor, unsigned int product)
{
    const char *s = getenv("HW200LIM_DEVICES");
    int plugged = s ? atoi(s) : 1, i, n = 0;
    if (vendor != VENDOR || product != PRODUCT) return 0;
    for (i = 0; i < MAXUSB && i < plugged; i++) {
        if (!acc[i].opened) {
            acc[i].opened = 1;
            acc[i].seen = eachLine(i, NULL);   /* what came before the opening is not read */
        }
        n++;
    }
    return n;
}

int fnHW200Lim_DevOpened(int idx) { acceptor *d = get(idx); return d && d->opened; }

short fnHW200Lim_USBsFound(void)
{
    short i, n = 0;
    for (i = 0; i < MAXUSB; i++) n += acc[i].opened != 0;
    return n;
}

short fnHW200Lim_FindOpenedDevice(void)
{
    short i;
    for (i = 0; i < MAXUSB; i++) if (acc[i].opened) return i;
    return -1;
}

void fnHW200Lim_CloseDev(int idx)
{
    acceptor *d = get(idx);
    if (d) d->opened = d->written = d->inserted = 0;
}

void fnHW200Lim_CloseDevAll(void)
{
    int i;
    for (i = 0; i < MAXUSB; i++) fnHW200Lim_CloseDev(i);
}

void fnHW200Lim_Enable(unsigned char b) { enabled = b; }

void fnHW200Lim_SetMode(int idx, int acceptorID, unsigned char interfaceID, unsigned char enableID, unsigned char alarmID)
{
    acceptor *d = get(idx);
    if (!d) return;
    d->acceptorID = acceptorID;
    d->interfaceID = interfaceID;
    d->enableID = enableID;
    d->alarmID = alarmID;
}

int fnHW200Lim_GetMode(int idx, int *acceptorID, unsigned char *interfaceID, unsigned char *enableID, unsigned char *alarmID)
{
    acceptor *d = get(idx);
    if (!d) return 0;
    *acceptorID = d->acceptorID;
    *interfaceID = d->interfaceID;
    *enableID = d->enableID;
    *alarmID = d->alarmID;
    return 1;
}

void fnHW200Lim_SetConnect(int idx, unsigned char hi, unsigned char lo, unsigned char enable)
{
    acceptor *d = get(idx);
    if (!d) return;
    d->hi = hi;
    d->lo = lo;
    d->enable = enable;
}

void fnHW200Lim_GetConnect(int idx, unsigned char *hi, unsigned char *lo, unsigned char *enable)
{
    acceptor *d = get(idx);
    if (!d) return;
    *hi = d->hi;
    *lo = d->lo;
    *enable = d->enable;
}

/* Copies a 16-entry table in (bUpdate true) or out (false). */
static void update(int *table, int *data, int bUpdate)
{
    if (bUpdate) memcpy(table, data, sizeof(int) * MAXCHANNEL);
    else memcpy(data, table, sizeof(int) * MAXCHANNEL);
}

void fnHW200Lim_UpdateChannels(int idx, int *data, int bUpdate) { if (get(idx)) update(acc[idx].channels, data, bUpdate); }
void fnHW200Lim_UpdateChannelsUsed(int idx, int *data, int bUpdate) { if (get(idx)) update(acc[idx].channelsUsed, data, bUpdate); }
void fnHW200Lim_UpdateValues(int idx, int *data, int bUpdate) { if (get(idx)) update(acc[idx].values, data, bUpdate); }

int fnHW200Lim_WriteDevice(int idx)
{
    acceptor *d = get(idx);
    if (!d || !d->opened) return 0;
    d->written = 1;
    memset(d->writeBuffer, 0, sizeof d->writeBuffer);
    d->writeBuffer[0] = d->enable;
    d->writeBuffer[1] = d->hi;
    d->writeBuffer[2] = d->lo;
    return 1;
}

/* Takes the new lines of the coin file for acceptor idx; false where one of them is "fail". */
int fnHW200Lim_ReadReport(int idx)
{
    acceptor *d = get(idx);
    if (!d || !d->opened) return 0;
    memset(d->readBuffer, 0, sizeof d->readBuffer);
    d->inserted = 0;
    d->lastError = d->prgError = 0;
    eachLine(idx, takeEvent);
    return d->lastError == 0;
}

static void copy6(unsigned char *b, unsigned char *p1, unsigned char *p2, unsigned char *p3, unsigned char *p4, unsigned char *p5, unsigned char *p6)
{
    *p1 = b[0]; *p2 = b[1]; *p3 = b[2]; *p4 = b[3]; *p5 = b[4]; *p6 = b[5];
}

void fnHW200Lim_GetReadBuffer(int idx, unsigned char *p1, unsigned char *p2, unsigned char *p3, unsigned char *p4, unsigned char *p5, unsigned char *p6)
{
    if (get(idx)) copy6(acc[idx].readBuffer, p1, p2, p3, p4, p5, p6);
}

void fnHW200Lim_GetWriteBuffer(int idx, unsigned char *p1, unsigned char *p2, unsigned char *p3, unsigned char *p4, unsigned char *p5, unsigned char *p6)
{
    if (get(idx)) copy6(acc[idx].writeBuffer, p1, p2, p3, p4, p5, p6);
}

void fnHW200Lim_GetPrgStatus(int idx, unsigned int *lastError, unsigned int *prgError)
{
    acceptor *d = get(idx);
    if (!d) return;
    *lastError = d->lastError;
    *prgError = d->prgError;
}

int fnHW200Lim_InSync(int idx) { acceptor *d = get(idx); return d && d->opened && d->written; }
int fnHW200Lim_ValueInserted(int idx) { acceptor *d = get(idx); return d && d->inserted; }
int fnHW200Lim_GetValue(int idx) { acceptor *d = get(idx); return d ? d->value : 0; }

int fnHW200Lim_GetSumValue(void)
{
    int s = sumValue;
    sumValue = 0;
    return s;
}
