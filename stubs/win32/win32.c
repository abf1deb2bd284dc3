/* Stand-in for the Windows host's user32.dll, kernel32.dll and gdi32.dll under Mono on Linux.
 * It exports only the functions that the code declares with [DllImport] (mymessage.cs,
 * PublicOverProject.cs, Step2.cs), mapped to this library with <dllmap> in each program's
 * config. It hooks nothing and renames no buttons: each call returns what lets its caller go
 * on, so message boxes show with Mono's own captions.
 * Loaded with LD_PRELOAD it also wraps fopen: a path holding '\' that is not found is tried
 * again with '/', since GDI+ (Image.FromFile) opens files outside MONO_IOMAP. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/syscall.h>

typedef int (*callback)(int, int, int);

int GetWindowLong(int index) { return 0; }
int GetCurrentThreadId(void) { return (int)syscall(SYS_gettid); }
/* No hook is installed; the handle 0 is only handed back to UnhookWindowsHookEx. */
int SetWindowsHookEx(int id, callback proc, int module, int thread) { return 0; }
int UnhookWindowsHookEx(int hook) { return 1; }
int SetWindowText(int window, const void *text) { return 1; }
/* There are no native child windows to enumerate. */
int EnumChildWindows(int parent, void *proc, int param) { return 1; }
int GetClassName(int window, void *name, int max) { return 0; }
/* Fonts are loaded by the managed PrivateFontCollection; here a font counts as added. */
void *AddFontMemResourceEx(void *font, unsigned int size, void *reserved, unsigned int *count)
{
    if (count) *count = 1;
    return font;
}
int AddFontResource(const char *file) { return 1; }
int CreateScalableFontResource(unsigned int hidden, const char *resource, const char *file, const char *path) { return 1; }

static FILE *open_mapped(FILE *(*real)(const char *, const char *), const char *path, const char *mode)
{
    FILE *f = real(path, mode);
    if (f || errno != ENOENT || !strchr(path, '\\')) return f;
    char *slashed = strdup(path);
    if (!slashed) return NULL;
    for (char *c = slashed; *c; c++) if (*c == '\\') *c = '/';
    f = real(slashed, mode);
    free(slashed);
    return f;
}

FILE *fopen(const char *path, const char *mode)
{
    static FILE *(*real)(const char *, const char *);
    if (!real) real = dlsym(RTLD_NEXT, "fopen");
    return open_mapped(real, path, mode);
}

FILE *fopen64(const char *path, const char *mode)
{
    static FILE *(*real)(const char *, const char *);
    if (!real) real = dlsym(RTLD_NEXT, "fopen64");
    return open_mapped(real, path, mode);
}
