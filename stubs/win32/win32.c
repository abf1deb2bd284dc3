/* Stand-in for the Windows host's user32.dll, kernel32.dll and gdi32.dll under Mono on Linux.
 * It exports only the functions that the code declares with [DllImport] (mymessage.cs,
 * PublicOverProject.cs, Step2.cs), mapped to this library with <dllmap> in each program's
 * config. It hooks nothing and renames no buttons: each call returns what lets its caller go
 * on, so message boxes show with Mono's own captions.
 * Loaded with LD_PRELOAD it also wraps fopen: a path holding '\' that is not found is tried
 * again with '/' (and a file to write goes to the slashed path when its folder exists), since
 * GDI+ (Image.FromFile, Image.Save) opens files outside MONO_IOMAP. It also makes
 * fonts added to a GDI+ private font collection usable, as they are under Windows: libgdiplus
 * gives each collection a Pango font map bound to the collection's fontconfig set before any
 * font is added, and Pango reads that set only once, so the font map is told when a font is
 * added (PrivateFontCollection.AddMemoryFont, used for the program's font). */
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
    if (!strchr(path, '\\')) return real(path, mode);
    char *slashed = strdup(path);
    if (!slashed) return real(path, mode);
    for (char *c = slashed; *c; c++) if (*c == '\\') *c = '/';
    /* A file to write goes where the slashed path's folder is, if that folder exists. */
    char *folder = strdup(slashed), *last = folder ? strrchr(folder, '/') : NULL;
    int write_there = mode[0] != 'r' && last && (*last = 0, access(*folder ? folder : "/", F_OK) == 0);
    free(folder);
    FILE *f = write_there ? real(slashed, mode) : real(path, mode);
    if (!f && !write_there && errno == ENOENT) f = real(slashed, mode);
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

/* Pango font maps bound to a fontconfig set, so that adding a font refreshes its map. */
static struct { void *config, *map; } font_maps[64];

void pango_fc_font_map_set_config(void *map, void *config)
{
    static void (*real)(void *, void *);
    if (!real) real = dlsym(RTLD_NEXT, "pango_fc_font_map_set_config");
    real(map, config);
    for (int i = 0; i < 64; i++)
        if (!font_maps[i].map || font_maps[i].map == map) { font_maps[i].config = config; font_maps[i].map = map; break; }
}

int FcConfigAppFontAddFile(void *config, const unsigned char *file)
{
    static int (*real)(void *, const unsigned char *);
    if (!real) real = dlsym(RTLD_NEXT, "FcConfigAppFontAddFile");
    int added = real(config, file);
    void (*changed)(void *) = dlsym(RTLD_DEFAULT, "pango_fc_font_map_config_changed");
    for (int i = 0; added && changed && i < 64; i++)
        if (font_maps[i].map && font_maps[i].config == config) changed(font_maps[i].map);
    return added;
}
