/*
 * Stand-in for the fingerprint device library SB100PC.dll (built as libSB100PC.so, which Mono loads
 * for DllImport("SB100PC.dll")), with the functions SM.Class.cEsslMachine calls. No device is
 * attached: a machine at a loopback address (the FingerPrintMachine row pointed at 127.0.0.1) holds
 * the punches of the text file the tester writes, the same file as the zkemkeeper stand-in: named by
 * the environment variable SM_FINGERPRINT_PUNCHES, or else FingerPrintPunches.txt in the program's
 * folder (where this library sits, next to SM.exe). One punch a line: "EnrollNumber,yyyy-MM-dd HH:mm:ss[,VerifyMode[,InOutMode]]"; blank lines
 * and lines starting with '#' are skipped. This library keeps minutes only, as the device does.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_PUNCHES 10000

typedef struct { int enroll, verify, year, month, day, hour, minute; } Punch;

static int g_connected = 0;
static Punch g_punches[MAX_PUNCHES];
static int g_count = 0, g_next = 0;

static int is_loopback(const char *ip)
{
    if (ip == NULL) return 0;
    while (*ip == ' ') ip++;
    return strncmp(ip, "127.", 4) == 0 || strcmp(ip, "localhost") == 0 || strcmp(ip, "::1") == 0;
}

int OpenCommPort(int machine, int baudrate, int commPort, const char *ip, int port, int password, int flag)
{
    g_connected = is_loopback(ip);
    return g_connected;
}

void CloseCommPort(void)
{
    g_connected = 0;
}

int EnableDevice(int machine, int enable)
{
    return g_connected;
}

int ReadAllGLogData(int machine)
{
    const char *file = getenv("SM_FINGERPRINT_PUNCHES");
    char line[256];
    FILE *f;
    g_count = g_next = 0;
    if (!g_connected) return 0;
    char path[4096];
    if (file == NULL || *file == '\0')
    {
        Dl_info info;
        const char *slash;
        file = "FingerPrintPunches.txt";
        if (dladdr((void *)ReadAllGLogData, &info) && info.dli_fname != NULL && (slash = strrchr(info.dli_fname, '/')) != NULL
            && (size_t)(slash - info.dli_fname) + 24 < sizeof path)
        {
            memcpy(path, info.dli_fname, slash - info.dli_fname + 1);
            strcpy(path + (slash - info.dli_fname + 1), "FingerPrintPunches.txt");
            file = path;
        }
    }
    f = fopen(file, "r");
    if (f == NULL) return 0;
    while (g_count < MAX_PUNCHES && fgets(line, sizeof line, f) != NULL)
    {
        Punch p;
        int second = 0, inout = 0;
        char *s = line;
        while (*s == ' ' || *s == '\t') s++;
        if (*s == '#' || *s == '\n' || *s == '\r' || *s == '\0') continue;
        memset(&p, 0, sizeof p);
        if (sscanf(s, "%d , %d-%d-%d %d:%d:%d , %d , %d", &p.enroll, &p.year, &p.month, &p.day, &p.hour, &p.minute, &second, &p.verify, &inout) < 7)
            continue;
        g_punches[g_count++] = p;
    }
    fclose(f);
    return g_count > 0;
}

int GetAllGLogData(int machine, int *tMachine, int *enroll, int *eMachine, int *verify,
                   int *year, int *month, int *day, int *hour, int *minute)
{
    Punch *p;
    if (!g_connected || g_next >= g_count) return 0;
    p = &g_punches[g_next++];
    *tMachine = machine; *enroll = p->enroll; *eMachine = machine; *verify = p->verify;
    *year = p->year; *month = p->month; *day = p->day; *hour = p->hour; *minute = p->minute;
    return 1;
}
