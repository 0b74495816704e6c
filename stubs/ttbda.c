/*
 * Stand-in for the TechnoTrend BDA driver ttBdaDrvApi_Dll.dll (caller: RemoteHandler): one card,
 * of any type, at index 0. The remote's key codes are read from a named pipe, one decimal number
 * a line; the path is $TALMETRO_IR_PIPE, by default /tmp/talmetro-ir. Each code goes to the
 * registered callback on the driver's own thread, as the real driver does.
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

typedef void (*CallbackDef)(int32_t Context, uint32_t *Buf);

enum { RET_SUCCESS = 0, RET_ERROR_HANDLE = 3, RET_IR_ALREADY_OPENED = 6, RET_ERROR = 14 };

struct karte {
    int offen;                 /* IR is open */
    int fifo, stopp[2];        /* the pipe, and a pipe that wakes the thread to stop */
    pthread_t faden;
    CallbackDef cb;
    int32_t kontext;
};

static const char *pipe_pfad(void)
{
    const char *p = getenv("TALMETRO_IR_PIPE");
    return p && *p ? p : "/tmp/talmetro-ir";
}

void *bdaapiOpen(int dcTyp, int Index)
{
    (void)dcTyp;
    if (Index != 0)
        return NULL;
    return calloc(1, sizeof(struct karte));
}

static void *lesen(void *arg)
{
    struct karte *k = arg;
    char zeile[64];
    size_t n = 0;
    char c;
    struct pollfd pf[2] = { { k->fifo, POLLIN, 0 }, { k->stopp[0], POLLIN, 0 } };

    for (;;) {
        if (poll(pf, 2, -1) < 0 && errno != EINTR)
            break;
        if (pf[1].revents)
            break;
        if (!(pf[0].revents & POLLIN))
            continue;
        while (read(k->fifo, &c, 1) == 1) {
            if (c != '\n') {
                if (n < sizeof zeile - 1)
                    zeile[n++] = c;
                continue;
            }
            zeile[n] = 0;
            n = 0;
            if (zeile[0]) {
                uint32_t code = (uint32_t)strtoul(zeile, NULL, 10);
                k->cb(k->kontext, &code);
            }
        }
    }
    return NULL;
}

int bdaapiOpenIR(void *Handle, CallbackDef CB, int Context)
{
    struct karte *k = Handle;
    const char *pfad = pipe_pfad();

    if (!k)
        return RET_ERROR_HANDLE;
    if (k->offen)
        return RET_IR_ALREADY_OPENED;
    mkfifo(pfad, 0666);
    /* read and write: opening never waits for a writer, and the pipe never reports its end */
    k->fifo = open(pfad, O_RDWR | O_NONBLOCK);
    if (k->fifo < 0)
        return RET_ERROR;
    if (pipe(k->stopp) < 0) {
        close(k->fifo);
        return RET_ERROR;
    }
    k->cb = CB;
    k->kontext = Context;
    k->offen = 1;
    pthread_create(&k->faden, NULL, lesen, k);
    return RET_SUCCESS;
}

void bdaapiCloseIR(void *ipHandle)
{
    struct karte *k = ipHandle;
    if (!k || !k->offen)
        return;
    if (write(k->stopp[1], "x", 1) < 0)
        perror("bdaapiCloseIR");
    pthread_join(k->faden, NULL);
    close(k->stopp[0]);
    close(k->stopp[1]);
    close(k->fifo);
    k->offen = 0;
}

void bdaapiClose(void *ipHandle)
{
    bdaapiCloseIR(ipHandle);
    free(ipHandle);
}
