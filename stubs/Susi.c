/* Stand-in for Advantech's Susi.dll (a device library), loaded by Mono as libSusi.so.
 * Only CPU throttling: it keeps the duty flag it is given; no CPU is throttled.
 * bool is a 4-byte int. */
#include <stdint.h>

#define ERROR_INVALID_PARAMETER 87
/* a platform that supports only some duties: 50.0, 75.0 and 25.0 % */
#define DUTY_SUPPORT 0x45

static uint8_t throttling;
static int lastError;

int SusiDllInit(void) { return 1; }

int SusiDllUnInit(void) { return 1; }

int SusiDllGetLastError(void) { return lastError; }

int32_t SusiPWRAvailable(void) { return 1; }

int SusiPWRGetCPUThrottlingSupport(uint8_t *flag)
{
    *flag = DUTY_SUPPORT;
    return 1;
}

int SusiPWRGetCPUThrottling(uint8_t *flag)
{
    *flag = throttling;
    return 1;
}

int SusiPWRSetCPUThrottling(uint8_t flag)
{
    if ((flag & (flag - 1)) != 0 || (flag & ~DUTY_SUPPORT) != 0) {
        lastError = ERROR_INVALID_PARAMETER;
        return 0;
    }
    throttling = flag;
    return 1;
}
