/*
 * Stand-in for Windows' srclient.dll (System Restore client), used under Mono on Linux.
 * RSShared.RestorePointManager calls SRSetRestorePointW; this library records each restore
 * point asked for by appending a line "<event type> <description>" to the file named by
 * SRCLIENT_LOG (default /tmp/srclient.log) and answers success.
 * Build: gcc -shared -fPIC -o libsrclient.so srclient.c  (Mono finds it through LD_LIBRARY_PATH)
 */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>

/* Laid out as RestorePointManager marshals it (sequential, UTF-16 text). */
typedef struct {
    int32_t dwEventType;
    int32_t dwRestorePtType;
    int64_t llSequenceNumber;
    uint16_t szDescription[256];
} RESTOREPOINTINFOW;

typedef struct {
    int32_t nStatus;
    int64_t llSequenceNumber;
} STATEMGRSTATUS;

static int64_t sequence;

int SRSetRestorePointW(RESTOREPOINTINFOW *info, STATEMGRSTATUS *status)
{
    const char *path = getenv("SRCLIENT_LOG");
    FILE *log = fopen(path && *path ? path : "/tmp/srclient.log", "a");
    if (log) {
        fprintf(log, "%d ", info->dwEventType);
        for (int i = 0; i < 256 && info->szDescription[i]; i++) {
            uint16_t c = info->szDescription[i];
            if (c < 0x80)
                fputc(c, log);
            else if (c < 0x800)
                fprintf(log, "%c%c", 0xC0 | (c >> 6), 0x80 | (c & 0x3F));
            else
                fprintf(log, "%c%c%c", 0xE0 | (c >> 12), 0x80 | ((c >> 6) & 0x3F), 0x80 | (c & 0x3F));
        }
        fputc('\n', log);
        fclose(log);
    }
    status->nStatus = 0;
    status->llSequenceNumber = ++sequence;
    return 1;
}
