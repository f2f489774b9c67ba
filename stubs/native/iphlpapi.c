/* Stand-in for the Windows DLL iphlpapi.dll, which is not on Linux: GetAdaptersInfo answers with
   this machine's IPv4 interfaces (getifaddrs), loopback left out as Windows does. The structures
   follow the Windows IP_ADAPTER_INFO / IP_ADDR_STRING layout; AdapterName and Description are the
   interface name, the gateway is the interface's default route from /proc/net/route. */
#include <ifaddrs.h>
#include <net/if.h>
#include <netinet/in.h>
#include <arpa/inet.h>
#include <netpacket/packet.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

#define ERROR_BUFFER_OVERFLOW 111
#define ERROR_NO_DATA 232
#define MAX_ADAPTERS 32

typedef struct _IP_ADDR_STRING {
    struct _IP_ADDR_STRING *Next;
    char IpAddress[16];
    char IpMask[16];
    unsigned int Context;
} IP_ADDR_STRING;

typedef struct _IP_ADAPTER_INFO {
    struct _IP_ADAPTER_INFO *Next;
    unsigned int ComboIndex;
    char AdapterName[260];
    char Description[132];
    unsigned int AddressLength;
    unsigned char Address[8];
    unsigned int Index;
    unsigned int Type;
    unsigned int DhcpEnabled;
    IP_ADDR_STRING *CurrentIpAddress;
    IP_ADDR_STRING IpAddressList;
    IP_ADDR_STRING GatewayList;
    IP_ADDR_STRING DhcpServer;
    int HaveWins;
    IP_ADDR_STRING PrimaryWinsServer;
    IP_ADDR_STRING SecondaryWinsServer;
    time_t LeaseObtained;
    time_t LeaseExpires;
} IP_ADAPTER_INFO;

/* Default gateway of an interface, from /proc/net/route ("0.0.0.0" when none). */
static void gateway_of(const char *ifname, char *out)
{
    char line[256], name[64];
    unsigned int dest, gw, flags;
    FILE *f = fopen("/proc/net/route", "r");
    strcpy(out, "0.0.0.0");
    if (!f)
        return;
    while (fgets(line, sizeof line, f))
        if (sscanf(line, "%63s %x %x %x", name, &dest, &gw, &flags) == 4 && dest == 0 && strcmp(name, ifname) == 0)
        {
            struct in_addr a;
            a.s_addr = gw;
            strcpy(out, inet_ntoa(a));
            break;
        }
    fclose(f);
}

unsigned int GetAdaptersInfo(IP_ADAPTER_INFO *pAdapterInfo, unsigned int *pOutBufLen)
{
    struct ifaddrs *list, *i, *j;
    IP_ADAPTER_INFO found[MAX_ADAPTERS];
    int n = 0, k;

    if (getifaddrs(&list) != 0)
        return ERROR_NO_DATA;
    memset(found, 0, sizeof found);
    for (i = list; i && n < MAX_ADAPTERS; i = i->ifa_next)
    {
        IP_ADAPTER_INFO *a;
        if (!i->ifa_addr || i->ifa_addr->sa_family != AF_INET || (i->ifa_flags & IFF_LOOPBACK))
            continue;
        /* One adapter per interface: its first IPv4 address is the one listed. */
        for (k = 0; k < n; k++)
            if (strcmp(found[k].AdapterName, i->ifa_name) == 0)
                break;
        if (k < n)
            continue;
        a = &found[n++];
        strncpy(a->AdapterName, i->ifa_name, sizeof a->AdapterName - 1);
        strncpy(a->Description, i->ifa_name, sizeof a->Description - 1);
        a->Index = if_nametoindex(i->ifa_name);
        a->ComboIndex = a->Index;
        a->Type = 6; /* Ethernet */
        strcpy(a->IpAddressList.IpAddress, inet_ntoa(((struct sockaddr_in *)i->ifa_addr)->sin_addr));
        strcpy(a->IpAddressList.IpMask, i->ifa_netmask ? inet_ntoa(((struct sockaddr_in *)i->ifa_netmask)->sin_addr) : "0.0.0.0");
        gateway_of(i->ifa_name, a->GatewayList.IpAddress);
        strcpy(a->GatewayList.IpMask, "255.255.255.255");
        strcpy(a->DhcpServer.IpAddress, "");
        for (j = list; j; j = j->ifa_next)
            if (j->ifa_addr && j->ifa_addr->sa_family == AF_PACKET && strcmp(j->ifa_name, i->ifa_name) == 0)
            {
                struct sockaddr_ll *ll = (struct sockaddr_ll *)j->ifa_addr;
                a->AddressLength = ll->sll_halen > 8 ? 8 : ll->sll_halen;
                memcpy(a->Address, ll->sll_addr, a->AddressLength);
            }
    }
    freeifaddrs(list);

    if (n == 0)
        return ERROR_NO_DATA;
    if (!pAdapterInfo || *pOutBufLen < n * sizeof(IP_ADAPTER_INFO))
    {
        *pOutBufLen = n * sizeof(IP_ADAPTER_INFO);
        return ERROR_BUFFER_OVERFLOW;
    }
    for (k = 0; k < n; k++)
    {
        pAdapterInfo[k] = found[k];
        pAdapterInfo[k].Next = k + 1 < n ? &pAdapterInfo[k + 1] : 0;
        pAdapterInfo[k].CurrentIpAddress = 0;
    }
    return 0;
}
