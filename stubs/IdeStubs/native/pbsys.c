/* Stand-in for PBSYS.DLL, the IDE's system library: PB_HelpForDotNetDialogEx reports the help
   topic the IDE would open. Built as libPBSYS.DLL.so, the name Mono looks for. */
#include <stdio.h>

int PB_HelpForDotNetDialogEx(int topic)
{
    printf("help topic %d\n", topic);
    fflush(stdout);
    return 1;
}
