/* Stand-in for the VISA library and the SMx signal generator, which are not on this machine.
   It serves a generator at each resource named in SMX_RESOURCES (comma-separated). Each write is
   one command: "*RST" forgets every setting, "*IDN?" answers an identity, "HEADER value" keeps
   the value and "HEADER?" answers the value last kept for that header. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define VI_SUCCESS 0
#define VI_ERROR_INV_OBJECT ((int)0xBFFF000E)
#define VI_ERROR_RSRC_NFOUND ((int)0xBFFF0011)
#define VI_ERROR_TMO ((int)0xBFFF0015)
#define RESOURCE_MANAGER 1
#define MAX_GENERATORS 8
#define MAX_SETTINGS 32

struct generator
{
    char resource[128];
    char headers[MAX_SETTINGS][64];
    char values[MAX_SETTINGS][64];
    int settings;
    char answer[256];
    int pending;
};

static struct generator generators[MAX_GENERATORS];
static int count = -1;

static void load(void)
{
    const char *list = getenv("SMX_RESOURCES");
    char copy[1024];
    strncpy(copy, list ? list : "GPIB0::29::INSTR,TCPIP0::SMU::inst0::INSTR", sizeof copy - 1);
    copy[sizeof copy - 1] = '\0';
    count = 0;
    for (char *name = strtok(copy, ","); name && count < MAX_GENERATORS; name = strtok(NULL, ","))
    {
        snprintf(generators[count++].resource, sizeof generators[0].resource, "%s", name);
    }
}

static struct generator *find(unsigned int vi)
{
    return vi > RESOURCE_MANAGER && (int)vi - 2 < count ? &generators[vi - 2] : NULL;
}

static int setting(struct generator *g, const char *header)
{
    int i = 0;
    while (i < g->settings && strcasecmp(g->headers[i], header) != 0)
    {
        i++;
    }
    return i;
}

int viOpenDefaultRM(unsigned int *sesn)
{
    if (count < 0)
    {
        load();
    }
    *sesn = RESOURCE_MANAGER;
    return VI_SUCCESS;
}

int viOpen(unsigned int sesn, const char *name, unsigned int mode, unsigned int timeout, unsigned int *vi)
{
    *vi = 0;
    if (sesn != RESOURCE_MANAGER)
    {
        return VI_ERROR_INV_OBJECT;
    }
    for (int i = 0; i < count; i++)
    {
        if (strcasecmp(generators[i].resource, name) == 0)
        {
            *vi = i + 2;
            return VI_SUCCESS;
        }
    }
    return VI_ERROR_RSRC_NFOUND;
}

int viWrite(unsigned int vi, const unsigned char *buf, unsigned int cnt, unsigned int *retCnt)
{
    struct generator *g = find(vi);
    char command[256];
    int length = cnt < sizeof command ? (int)cnt : (int)sizeof command - 1;
    if (!g)
    {
        return VI_ERROR_INV_OBJECT;
    }
    memcpy(command, buf, length);
    while (length > 0 && (command[length - 1] == '\n' || command[length - 1] == '\r' || command[length - 1] == ' '))
    {
        length--;
    }
    command[length] = '\0';
    fprintf(stderr, "%s: %s\n", g->resource, command);
    *retCnt = cnt;
    char *space = strchr(command, ' ');
    int i;
    if (strcasecmp(command, "*RST") == 0)
    {
        g->settings = 0;
    }
    else if (strcasecmp(command, "*IDN?") == 0)
    {
        snprintf(g->answer, sizeof g->answer, "VISA stand-in,SMx generator,%s,1.0", g->resource);
        g->pending = 1;
    }
    else if (length > 0 && command[length - 1] == '?')
    {
        command[length - 1] = '\0';
        i = setting(g, command);
        if (i < g->settings)
        {
            snprintf(g->answer, sizeof g->answer, "%s", g->values[i]);
            g->pending = 1;
        }
    }
    else if (space)
    {
        *space = '\0';
        i = setting(g, command);
        if (i < MAX_SETTINGS)
        {
            snprintf(g->headers[i], sizeof g->headers[i], "%s", command);
            snprintf(g->values[i], sizeof g->values[i], "%s", space + 1);
            g->settings += i == g->settings;
        }
    }
    return VI_SUCCESS;
}

int viRead(unsigned int vi, unsigned char *buf, unsigned int cnt, unsigned int *retCnt)
{
    struct generator *g = find(vi);
    *retCnt = 0;
    if (!g)
    {
        return VI_ERROR_INV_OBJECT;
    }
    if (!g->pending)
    {
        return VI_ERROR_TMO;
    }
    g->pending = 0;
    *retCnt = snprintf((char *)buf, cnt, "%s\n", g->answer);
    if (*retCnt >= cnt)
    {
        *retCnt = cnt - 1;
    }
    return VI_SUCCESS;
}

int viClose(unsigned int vi)
{
    return VI_SUCCESS;
}
