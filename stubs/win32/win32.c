/* Stand-in for the Windows host's user32.dll, kernel32.dll and gdi32.dll under Mono on Linux.
 * It exports only the functions that the code declares with [DllImport] (mymessage.cs,
 * PublicOverProject.cs, Step2.cs), mapped to this library with <dllmap> in each program's
 * config. It hooks nothing and renames no buttons: each call returns what lets its caller go
 * on, so message boxes show with Mono's own captions.
 * Loaded with LD_PRELOAD it also wraps fopen: a path holding '\' that is not found is tried
 * again with '/' (and a file to write goes to the slashed path when its folder exists), since
 * GDI+ (Image.FromFile, Image.Save) opens files outside MONO_IOMAP. Windows finds a path
 * whatever the letter case of its names, so a path that fopen, stat or lstat does not find is
 * looked up again name by name without regard to case (the code names some folders in two
 * cases). It also makes
 * fonts added to a GDI+ private font collection usable, as they are under Windows: libgdiplus
 * gives each collection a Pango font map bound to the collection's fontconfig set before any
 * font is added, and Pango reads that set only once, so the font map is told when a font is
 * added (PrivateFontCollection.AddMemoryFont, used for the program's font). */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>
#include <sys/stat.h>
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

/* The path with each name that is not found replaced by the first name in its folder that
 * differs only in letter case; NULL when a name has no such match. The caller frees it. */
static char *case_mapped(const char *path)
{
    char *out = calloc(strlen(path) + 2, 1);
    if (!out) return NULL;
    const char *p = path;
    if (*p == '/') strcpy(out, "/");
    while (*p == '/') p++;
    while (*p)
    {
        size_t k = strcspn(p, "/"), at = strlen(out);
        if (at && out[at - 1] != '/') out[at++] = '/';
        memcpy(out + at, p, k);
        out[at + k] = 0;
        if (access(out, F_OK) != 0)
        {
            out[at] = 0;
            DIR *dir = opendir(at ? out : ".");
            struct dirent *entry = NULL;
            while (dir && (entry = readdir(dir)) && !(strlen(entry->d_name) == k && strncasecmp(entry->d_name, p, k) == 0))
                ;
            if (entry) memcpy(out + at, entry->d_name, k + 1);
            if (dir) closedir(dir);
            if (!entry) { free(out); return NULL; }
        }
        p += k;
        while (*p == '/') p++;
    }
    return out;
}

static int stat_mapped(int (*real)(const char *, struct stat *), const char *path, struct stat *buf)
{
    int result = real(path, buf);
    if (result != 0 && errno == ENOENT)
    {
        char *mapped = case_mapped(path);
        if (mapped) result = real(mapped, buf);
        free(mapped);
        if (result != 0) errno = ENOENT;
    }
    return result;
}

int stat(const char *path, struct stat *buf)
{
    static int (*real)(const char *, struct stat *);
    if (!real) real = dlsym(RTLD_NEXT, "stat");
    return stat_mapped(real, path, buf);
}

int lstat(const char *path, struct stat *buf)
{
    static int (*real)(const char *, struct stat *);
    if (!real) real = dlsym(RTLD_NEXT, "lstat");
    return stat_mapped(real, path, buf);
}

static FILE *open_mapped(FILE *(*real)(const char *, const char *), const char *path, const char *mode)
{
    char *slashed = strdup(path);
    if (!slashed) return real(path, mode);
    for (char *c = slashed; *c; c++) if (*c == '\\') *c = '/';
    /* A file to write goes where the slashed path's folder is, if that folder exists. */
    char *folder = strdup(slashed), *last = folder ? strrchr(folder, '/') : NULL;
    int write_there = mode[0] != 'r' && last && (*last = 0, access(*folder ? folder : "/", F_OK) == 0);
    free(folder);
    FILE *f = write_there ? real(slashed, mode) : real(path, mode);
    if (!f && !write_there && errno == ENOENT) f = real(slashed, mode);
    if (!f && mode[0] == 'r' && errno == ENOENT)
    {
        char *mapped = case_mapped(slashed);
        if (mapped) f = real(mapped, mode);
        free(mapped);
    }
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
