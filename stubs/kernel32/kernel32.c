/* Stand-in for the kernel32.dll profile call GetPrivateProfileString (wide strings), which Mono has none
   of on Linux: reads "key=value" under "[section]" from an INI file, names matched ignoring case, and
   copies the value (or the default when there is none) into the caller's buffer, cut to its size.
   Returns the number of characters copied. Strings are UTF-16, as Mono marshals CharSet.Unicode.
   Built with gcc into libkernel32.dll.so, the name Mono probes for "kernel32.dll" beside the calling assembly. */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <stdint.h>

typedef uint16_t wchar16;

static void narrow(const wchar16 *in, char *out, size_t size)
{
    size_t i = 0;
    if (in) for (; in[i] && i + 1 < size; i++) out[i] = in[i] < 128 ? (char)in[i] : '?';
    out[i] = 0;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
    return s;
}

static uint32_t copy_out(const char *value, wchar16 *out, uint32_t size)
{
    uint32_t n = 0;
    if (!out || size == 0) return 0;
    for (; value[n] && n + 1 < size; n++) out[n] = (unsigned char)value[n];
    out[n] = 0;
    return n;
}

uint32_t GetPrivateProfileString(const wchar16 *app, const wchar16 *key, const wchar16 *def, wchar16 *ret, uint32_t size, const wchar16 *file)
{
    char section[256], name[256], fallback[1024], path[4096], line[4096];
    int in_section = 0;
    FILE *f;
    narrow(app, section, sizeof section);
    narrow(key, name, sizeof name);
    narrow(def, fallback, sizeof fallback);
    narrow(file, path, sizeof path);
    if (!app || !key) return copy_out("", ret, size);
    f = fopen(path, "r");
    if (f) {
        while (fgets(line, sizeof line, f)) {
            char *s = trim(line), *eq;
            if (*s == '[') {
                char *close = strchr(s, ']');
                if (close) *close = 0;
                in_section = strcasecmp(trim(s + 1), section) == 0;
            } else if (in_section && (eq = strchr(s, '=')) != NULL) {
                *eq = 0;
                if (strcasecmp(trim(s), name) == 0) {
                    uint32_t n = copy_out(trim(eq + 1), ret, size);
                    fclose(f);
                    return n;
                }
            }
        }
        fclose(f);
    }
    return copy_out(trim(fallback), ret, size);
}

uint32_t GetPrivateProfileStringW(const wchar16 *app, const wchar16 *key, const wchar16 *def, wchar16 *ret, uint32_t size, const wchar16 *file)
{
    return GetPrivateProfileString(app, key, def, ret, size, file);
}
