/* Stand-in for Winhttp.dll: WinHttpGetIEProxyConfigForCurrentUser reports that no proxy is
   configured on this machine (all fields empty). Built as libWinhttp.so. */
#include <string.h>

typedef struct
{
    int fAutoDetect;
    void *lpszAutoConfigUrl, *lpszProxy, *lpszProxyBypass;
} ProxyConfig;

int WinHttpGetIEProxyConfigForCurrentUser(ProxyConfig *config)
{
    memset(config, 0, sizeof *config);
    return 1;
}
