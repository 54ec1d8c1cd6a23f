/*
 * Stand-in for the two KERNEL32.DLL profile (INI file) functions that InifileUtils calls,
 * for Mono on Linux, where KERNEL32 does not exist. src/App.config maps KERNEL32.DLL to this
 * library with a dllmap; the build compiles it beside the exe (see src/ELSGW_Emulator.csproj).
 * Sections and keys are matched without regard to case; spaces around keys and values are dropped.
 */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = '\0';
    return s;
}

/* Reads the next line of the section named app; returns 0 at the end of the section or file. */
static int next_line(FILE *f, const char *app, int *in_section, char *line, size_t size)
{
    while (fgets(line, (int)size, f)) {
        char *s = trim(line), *end;
        if (*s == '[' && (end = strchr(s, ']')) != NULL) {
            if (*in_section) return 0;
            *end = '\0';
            *in_section = strcasecmp(trim(s + 1), app) == 0;
        } else if (*in_section && *s && *s != ';') {
            memmove(line, s, strlen(s) + 1);
            return 1;
        }
    }
    return 0;
}

/* Copies src into dst of size bytes, cut to fit; returns the characters copied. */
static unsigned copy_cut(char *dst, const char *src, unsigned size)
{
    unsigned n = (unsigned)strlen(src);
    if (size == 0) return 0;
    if (n >= size) n = size - 1;
    memcpy(dst, src, n);
    dst[n] = '\0';
    return n;
}

unsigned GetPrivateProfileString(const char *app, const char *key, const char *def,
                                 char *ret, unsigned size, const char *file)
{
    char line[4096];
    int in_section = 0;
    FILE *f = fopen(file, "r");
    if (f) {
        while (next_line(f, app, &in_section, line, sizeof line)) {
            char *eq = strchr(line, '=');
            if (!eq) continue;
            *eq = '\0';
            if (strcasecmp(trim(line), key) == 0) {
                fclose(f);
                return copy_cut(ret, trim(eq + 1), size);
            }
        }
        fclose(f);
    }
    return copy_cut(ret, def ? def : "", size);
}

/* Fills ret with the section's "key=value" lines, each ended by a NUL, and a second NUL at the end. */
int GetPrivateProfileSection(const char *app, char *ret, int size, const char *file)
{
    char line[4096];
    int in_section = 0, used = 0;
    FILE *f;
    if (size < 2) return 0;
    f = fopen(file, "r");
    if (f) {
        while (next_line(f, app, &in_section, line, sizeof line)) {
            int n = (int)strlen(line);
            if (used + n + 2 > size) {
                n = size - 2 - used;
                memcpy(ret + used, line, n);
                used += n;
                break;
            }
            memcpy(ret + used, line, n + 1);
            used += n + 1;
        }
        fclose(f);
    }
    ret[used] = '\0';
    if (used + 1 < size) ret[used + 1] = '\0';
    return used;
}
