/* Stand-in for CreateSymbolicLink of kernel32.dll, which Linux lacks: the launcher's App.config maps
   the import here. Makes lpSymlinkFileName a symbolic link to lpTargetFileName with symlink(2);
   the paths come as UTF-16 and the result is a 4-byte BOOL. */
#include <stdint.h>
#include <stdlib.h>
#include <unistd.h>

static char *to_utf8(const uint16_t *text)
{
    size_t length = 0;
    while (text[length]) length++;
    char *out = malloc(length * 3 + 1), *p = out;
    if (!out) return NULL;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = text[i];
        if (c >= 0xD800 && c < 0xDC00 && text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (text[++i] - 0xDC00);
        if (c < 0x80) *p++ = c;
        else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
        else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 0x3F); *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    }
    *p = 0;
    return out;
}

int32_t CreateSymbolicLink(const uint16_t *lpSymlinkFileName, const uint16_t *lpTargetFileName, uint32_t dwFlags)
{
    char *link = to_utf8(lpSymlinkFileName), *target = to_utf8(lpTargetFileName);
    int32_t made = link && target && symlink(target, link) == 0;
    free(link);
    free(target);
    return made;
}
