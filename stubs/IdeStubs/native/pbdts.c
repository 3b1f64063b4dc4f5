/* Stand-in for PBDTS.DLL, the IDE's database layer: PDX_SaveProfile keeps the profile text
   (UTF-8, in the file named by PBDTS_PROFILE_FILE, else on stdout), PDX_TestDBConnection and
   PDX_Help print the profile or help topic. Built as libPBDTS.DLL.so, the name Mono looks for. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

static void put_utf8(FILE *f, const uint16_t *s)
{
    for (; s && *s; s++)
    {
        uint32_t c = *s;
        if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
        if (c < 0x80)
            fputc(c, f);
        else if (c < 0x800)
            fprintf(f, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
        else if (c < 0x10000)
            fprintf(f, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
        else
            fprintf(f, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F), 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
    }
}

void PDX_Help(uint64_t pstore, int32_t id)
{
    printf("help topic %d\n", id);
    fflush(stdout);
}

int PDX_SaveProfile(uint64_t pstore, const uint16_t *info)
{
    const char *name = getenv("PBDTS_PROFILE_FILE");
    FILE *f = name ? fopen(name, "w") : stdout;
    if (!f)
        return 0;
    put_utf8(f, info);
    if (f == stdout)
        puts("");
    fflush(f);
    if (f != stdout)
        fclose(f);
    return 1;
}

void PDX_TestDBConnection(uint64_t pstore, const uint16_t *info)
{
    printf("test connection: ");
    put_utf8(stdout, info);
    puts("");
    fflush(stdout);
}
