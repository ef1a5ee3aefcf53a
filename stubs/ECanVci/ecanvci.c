/* Stand-in for ECanVci.dll, the driver of the USB-CAN adapter that DalriDor_ECan drives
 * (the functions DalriDor_ECanToolsDll.cs declares). No adapter here: each device has two
 * channels on a bus that echoes, so the frames transmitted on a channel are what Receive returns
 * on it, in order. A device must be opened and its channel initialised and started before
 * Transmit works; ReadErrInfo reports (and clears) the device's last failure.
 * Results: 1 OK, 0 failed (Receive: frame count, 0xFFFFFFFF on failure). */
#include <stdint.h>
#include <string.h>
#include <stdio.h>
#include <pthread.h>
#include <time.h>

typedef struct { uint32_t ID, TimeStamp; uint8_t TimeFlag, SendType, RemoteFlag, ExternFlag, DataLen, Data[8], Reserved[3]; } CAN_OBJ;
typedef struct { uint32_t AccCode, AccMask, Reserved; uint8_t Filter, Timing0, Timing1, Mode; } INIT_CONFIG;
typedef struct { uint32_t ErrCode; uint8_t Passive_ErrData[3], ArLost_ErrData; } ERR_INFO;
typedef struct { uint16_t hw_Version, fw_Version, dr_Version, in_Version, irq_Num; uint8_t can_Num;
                 char str_Serial_Num[20], str_hw_Type[40]; uint16_t Reserved[4]; } BOARD_INFO;

#define ERR_DEVICEOPENED    0x0100  /* device already open */
#define ERR_DEVICENOTOPEN   0x0400  /* device not open */
#define ERR_BUFFEROVERFLOW  0x0800  /* receive buffer full, frame lost */
#define ERR_DEVICENOTEXIST  0x1000  /* no such device or channel */
#define ERR_CMDFAILED       0x4000  /* channel not initialised / not started */

#define NDEV 4
#define NCAN 2
#define QSIZE 1000

typedef struct { int inited, started; INIT_CONFIG cfg; CAN_OBJ q[QSIZE]; int head, count; } CHANNEL;
typedef struct { int opened; uint32_t err; struct timespec t0; CHANNEL ch[NCAN]; } DEVICE;

static DEVICE dev[NDEV];
static pthread_mutex_t mx = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t cv = PTHREAD_COND_INITIALIZER;

/* Locks and returns the device when it exists and is open (and the channel exists), else notes
 * the failure and returns NULL unlocked. */
static DEVICE *get(uint32_t ind, uint32_t can, int need_open)
{
    pthread_mutex_lock(&mx);
    if (ind >= NDEV || can >= NCAN) {
        if (ind < NDEV) dev[ind].err = ERR_DEVICENOTEXIST;
        pthread_mutex_unlock(&mx);
        return NULL;
    }
    if (need_open && !dev[ind].opened) {
        dev[ind].err = ERR_DEVICENOTOPEN;
        pthread_mutex_unlock(&mx);
        return NULL;
    }
    return &dev[ind];
}

static uint32_t fail(DEVICE *d, uint32_t err)
{
    d->err = err;
    pthread_mutex_unlock(&mx);
    return 0;
}

static uint32_t ok(void)
{
    pthread_mutex_unlock(&mx);
    return 1;
}

uint32_t OpenDevice(uint32_t type, uint32_t ind, uint32_t reserved)
{
    DEVICE *d = get(ind, 0, 0);
    if (!d) return 0;
    if (d->opened) return fail(d, ERR_DEVICEOPENED);
    memset(d->ch, 0, sizeof d->ch);
    d->opened = 1;
    clock_gettime(CLOCK_MONOTONIC, &d->t0);
    return ok();
}

uint32_t CloseDevice(uint32_t type, uint32_t ind)
{
    DEVICE *d = get(ind, 0, 1);
    if (!d) return 0;
    d->opened = 0;
    return ok();
}

uint32_t InitCAN(uint32_t type, uint32_t ind, uint32_t can, INIT_CONFIG *cfg)
{
    DEVICE *d = get(ind, can, 1);
    if (!d) return 0;
    d->ch[can].cfg = *cfg;
    d->ch[can].inited = 1;
    return ok();
}

uint32_t StartCAN(uint32_t type, uint32_t ind, uint32_t can)
{
    DEVICE *d = get(ind, can, 1);
    if (!d) return 0;
    if (!d->ch[can].inited) return fail(d, ERR_CMDFAILED);
    d->ch[can].started = 1;
    return ok();
}

uint32_t ResetCAN(uint32_t type, uint32_t ind, uint32_t can)
{
    DEVICE *d = get(ind, can, 1);
    if (!d) return 0;
    d->ch[can].started = 0;
    d->ch[can].count = 0;
    return ok();
}

/* Puts the frames on the bus; the echo lands in the channel's receive buffer, stamped in 0.1 ms
 * since the device was opened. Returns the number of frames sent. */
uint32_t Transmit(uint32_t type, uint32_t ind, uint32_t can, const CAN_OBJ *objs, uint32_t len)
{
    DEVICE *d = get(ind, can, 1);
    uint32_t i;
    struct timespec t;
    if (!d) return 0;
    CHANNEL *c = &d->ch[can];
    if (!c->started) return fail(d, ERR_CMDFAILED);
    clock_gettime(CLOCK_MONOTONIC, &t);
    for (i = 0; i < len; i++) {
        if (c->count == QSIZE) { d->err = ERR_BUFFEROVERFLOW; break; }
        CAN_OBJ *o = &c->q[(c->head + c->count++) % QSIZE];
        *o = objs[i];
        if (o->DataLen > 8) o->DataLen = 8;
        o->TimeStamp = (uint32_t)((t.tv_sec - d->t0.tv_sec) * 10000 + (t.tv_nsec - d->t0.tv_nsec) / 100000);
        o->TimeFlag = 1;
    }
    pthread_cond_broadcast(&cv);
    pthread_mutex_unlock(&mx);
    return i;
}

/* Hands back up to len frames in the order they were sent, waiting up to wait ms for the first
 * (0xFFFFFFFF: without end). Returns the number of frames, 0xFFFFFFFF on failure. */
uint32_t Receive(uint32_t type, uint32_t ind, uint32_t can, CAN_OBJ *objs, uint32_t len, uint32_t wait)
{
    DEVICE *d = get(ind, can, 1);
    uint32_t n = 0;
    struct timespec t;
    if (!d) return 0xFFFFFFFF;
    CHANNEL *c = &d->ch[can];
    clock_gettime(CLOCK_REALTIME, &t);
    t.tv_sec += wait / 1000;
    t.tv_nsec += (long)(wait % 1000) * 1000000;
    if (t.tv_nsec >= 1000000000) { t.tv_sec++; t.tv_nsec -= 1000000000; }
    while (c->count == 0 && d->opened && wait != 0) {
        if (wait == 0xFFFFFFFF) pthread_cond_wait(&cv, &mx);
        else if (pthread_cond_timedwait(&cv, &mx, &t) != 0) break;
    }
    for (; n < len && c->count > 0; n++, c->count--, c->head = (c->head + 1) % QSIZE)
        objs[n] = c->q[c->head];
    pthread_mutex_unlock(&mx);
    return n;
}

uint32_t ClearBuffer(uint32_t type, uint32_t ind, uint32_t can)
{
    DEVICE *d = get(ind, can, 1);
    if (!d) return 0;
    d->ch[can].count = 0;
    return ok();
}

/* Reports the device's last failure and clears it; works whether or not the device is open. */
uint32_t ReadErrInfo(uint32_t type, uint32_t ind, uint32_t can, ERR_INFO *info)
{
    DEVICE *d = get(ind, can, 0);
    if (!d) return 0;
    memset(info, 0, sizeof *info);
    info->ErrCode = d->err;
    d->err = 0;
    return ok();
}

uint32_t ReadBoardInfo(uint32_t type, uint32_t ind, BOARD_INFO *info)
{
    DEVICE *d = get(ind, 0, 1);
    if (!d) return 0;
    memset(info, 0, sizeof *info);
    info->can_Num = NCAN;
    snprintf(info->str_Serial_Num, sizeof info->str_Serial_Num, "STANDIN%u", ind);
    snprintf(info->str_hw_Type, sizeof info->str_hw_Type, "ECanVci stand-in, type %u", type);
    return ok();
}
