/* Stand-in for Advantech's PowerSaverLib.dll (a device library), loaded by Mono as
 * libPowerSaverLib.so. It holds the power schemes in memory, seeded at SusiInitPowerSaver;
 * CPU load and speed are read from this machine (/proc/stat, cpufreq, /proc/cpuinfo).
 * Where the machine gives no CPU speed, NOMINAL_MHZ is used.
 * bool is a 4-byte int; names and descriptions are UTF-16, their sizes in bytes. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define NOMINAL_MHZ 1600
#define DES_LEN 19
#define NEVER_SECONDS 0xFFFFFFFFu

typedef struct {
    uint32_t id;
    uint16_t *name;
    int32_t nameLen;            /* in UTF-16 units */
    uint16_t des[DES_LEN];
    int32_t editable;
} Scheme;

static Scheme *schemes;
static int count, cursor;
static uint32_t nextId, activeId;
static time_t activatedAt;
static unsigned long long lastTotal, lastIdle;

/* seconds of the standby list: 1, 2, 3, 5, 10, 15, 20, 25, 30, 45 min, 1 - 5 h, never */
static const uint32_t standbySeconds[] = { 60, 120, 180, 300, 600, 900, 1200, 1500, 1800, 2700,
    3600, 7200, 10800, 14400, 18000, NEVER_SECONDS };

static void add(uint32_t id, const uint16_t *name, int32_t nameLen, const uint16_t *des, int32_t editable)
{
    Scheme *s;
    schemes = realloc(schemes, (count + 1) * sizeof(Scheme));
    s = &schemes[count++];
    s->id = id;
    s->name = malloc(nameLen * sizeof(uint16_t) + 1);
    memcpy(s->name, name, nameLen * sizeof(uint16_t));
    s->nameLen = nameLen;
    memcpy(s->des, des, sizeof(s->des));
    s->editable = editable;
}

static void seed(const char *name, const char *des, int32_t editable)
{
    uint16_t wname[64], wdes[DES_LEN];
    int i, n = (int)strlen(name);
    for (i = 0; i < n; i++) wname[i] = (uint16_t)name[i];
    for (i = 0; i < DES_LEN; i++) wdes[i] = (uint16_t)des[i];
    add(nextId++, wname, n, wdes, editable);
}

static int find(uint32_t id)
{
    int i;
    for (i = 0; i < count; i++)
        if (schemes[i].id == id) return i;
    return -1;
}

static int removeAt(int i)
{
    if (i < 0 || !schemes[i].editable) return 0;
    free(schemes[i].name);
    memmove(&schemes[i], &schemes[i + 1], (count - i - 1) * sizeof(Scheme));
    count--;
    return 1;
}

int SusiUnInitPowerSaver(void)
{
    while (count > 0) free(schemes[--count].name);
    return 1;
}

int SusiInitPowerSaver(uint32_t *numProfile, uint32_t *idActive, int32_t *isAC)
{
    SusiUnInitPowerSaver();
    nextId = 1;
    cursor = 0;
    /* positions 0-7 AC, 9-16 DC: CPU speed, brightness, idle brightness, lower-to level,
       idle display, idle disk, standby, hibernation (counted after standby); 'N' unused */
    seed("Always On", "07AN9FFGN17AN44FGNN", 0);
    seed("Portable/Laptop", "17459A42N25133435NN", 0);
    seed("Presentation", "07ANFFFGN07ANFFFGNN", 1);
    activeId = 2;
    activatedAt = time(NULL);
    *numProfile = count;
    *idActive = activeId;
    *isAC = 1;                  /* this machine has no battery */
    return 1;
}

int32_t SusiEnumPowerScheme(uint32_t *id, uint16_t *name, int32_t *nameSize,
                            uint16_t *des, int32_t *desSize, int32_t *editable)
{
    Scheme *s;
    if (cursor >= count) return 0;
    s = &schemes[cursor];
    *nameSize = s->nameLen * sizeof(uint16_t);
    *desSize = sizeof(s->des);
    if (name == NULL || des == NULL) return 1;
    memcpy(name, s->name, *nameSize);
    memcpy(des, s->des, *desSize);
    *id = s->id;
    *editable = s->editable;
    cursor++;
    return 1;
}

int SusiNewPowerScheme(uint16_t *name, int32_t nameSize, uint16_t *des, int32_t desSize,
                       int32_t *selAC, int32_t *selDC, uint32_t *id)
{
    if (nameSize <= 0 || desSize != DES_LEN * sizeof(uint16_t)) return 0;
    *id = nextId;
    add(nextId++, name, nameSize / sizeof(uint16_t), des, 1);
    return 1;
}

int SusiDeletePowerSchemeByID(uint32_t id)
{
    return removeAt(find(id));
}

int SusiDeletePowerSchemeByName(uint16_t *name)
{
    int i, n = 0;
    while (name[n]) n++;
    for (i = 0; i < count; i++)
        if (schemes[i].nameLen == n && memcmp(schemes[i].name, name, n * sizeof(uint16_t)) == 0)
            return removeAt(i);
    return 0;
}

int SusiActivatePowerSchemeByID(uint32_t id, int32_t selCPUPolAC, int32_t selCPUPolDC)
{
    if (find(id) < 0) return 0;
    activeId = id;
    activatedAt = time(NULL);
    return 1;
}

int SusiReadCPULoad(uint32_t *load)
{
    unsigned long long v[8] = { 0 }, total = 0, idle, dTotal;
    int i;
    FILE *f = fopen("/proc/stat", "r");
    if (f == NULL) return 0;
    i = fscanf(f, "cpu %llu %llu %llu %llu %llu %llu %llu %llu",
               &v[0], &v[1], &v[2], &v[3], &v[4], &v[5], &v[6], &v[7]);
    fclose(f);
    if (i < 4) return 0;
    for (i = 0; i < 8; i++) total += v[i];
    idle = v[3] + v[4];
    dTotal = total - lastTotal;
    *load = dTotal == 0 ? 0 : (uint32_t)(100 * (dTotal - (idle - lastIdle)) / dTotal);
    lastTotal = total;
    lastIdle = idle;
    return 1;
}

/* kHz from a cpufreq file, else MHz from /proc/cpuinfo, else NOMINAL_MHZ */
static uint32_t readMhz(const char *cpufreq)
{
    char line[256];
    double mhz = 0;
    FILE *f = fopen(cpufreq, "r");
    if (f != NULL) {
        if (fscanf(f, "%lf", &mhz) == 1) mhz /= 1000;
        fclose(f);
    }
    if (mhz <= 0 && (f = fopen("/proc/cpuinfo", "r")) != NULL) {
        while (mhz <= 0 && fgets(line, sizeof(line), f) != NULL)
            if (strncmp(line, "cpu MHz", 7) == 0) sscanf(strchr(line, ':') + 1, "%lf", &mhz);
        fclose(f);
    }
    return mhz > 0 ? (uint32_t)(mhz + 0.5) : NOMINAL_MHZ;
}

int SusiReadCPUSpeed(uint32_t *mhz)
{
    *mhz = readMhz("/sys/devices/system/cpu/cpu0/cpufreq/scaling_cur_freq");
    return 1;
}

int SusiReadCPUMaxSpeed(uint32_t *mhz)
{
    *mhz = readMhz("/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq");
    return 1;
}

int SusiNotifySystemPowerEvent(uint32_t id, int32_t pwrEvent, int32_t *acPowered)
{
    *acPowered = 1;
    return 1;
}

int SusiGetPowerInformation(uint32_t *maxIdlenessAllowed, uint32_t *idleness,
                            uint32_t *timeRemaining, uint8_t *coolingMode)
{
    int i = find(activeId);
    uint32_t standby = NEVER_SECONDS, elapsed = (uint32_t)(time(NULL) - activatedAt);
    if (i >= 0) {
        uint16_t c = schemes[i].des[6];
        standby = standbySeconds[c >= 'A' ? c - 'A' + 10 : c - '0'];
    }
    if (maxIdlenessAllowed != NULL) *maxIdlenessAllowed = 0;
    if (idleness != NULL) *idleness = 0;
    if (coolingMode != NULL) *coolingMode = 0;
    if (timeRemaining != NULL)
        *timeRemaining = standby == NEVER_SECONDS ? standby : (elapsed < standby ? standby - elapsed : 0);
    return 1;
}
