/*
 * Stand-in for Windows' WININET library, of which SLib calls only InternetGetConnectedState.
 * Built as libwininet.so beside SLib.dll; SLib.dll.config maps "WININET" to it under Mono.
 * It reports a LAN connection when a network interface other than loopback is up with an
 * address, and no connection otherwise.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>
#include <sys/socket.h>

#define INTERNET_CONNECTION_LAN 0x2

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *entry;
    int connected = 0;

    (void)reserved;
    *flags = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (entry = list; entry != NULL; entry = entry->ifa_next) {
        if (entry->ifa_addr == NULL || (entry->ifa_flags & IFF_LOOPBACK) || !(entry->ifa_flags & IFF_UP))
            continue;
        if (entry->ifa_addr->sa_family == AF_INET || entry->ifa_addr->sa_family == AF_INET6)
            connected = 1;
    }
    freeifaddrs(list);
    if (connected)
        *flags = INTERNET_CONNECTION_LAN;
    return connected;
}
