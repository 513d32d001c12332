/*
 * Stand-in for Windows' user32.dll, for running advchange under Mono on Linux.
 * Mono loads it as libuser32.so for DllImport("user32.dll"). It holds only the functions the
 * project declares. The system metrics (ANSI layouts, as Mono marshals CharSet.Auto here:
 * LOGFONT 60 bytes, NONCLIENTMETRICS 344, ICONMETRICS 76) and the registered hotkeys are kept in
 * the state file $HOME/.user32-standin, so a later start reads what was applied. There are no
 * windows of its own to list, move or measure.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SPI_GETNONCLIENTMETRICS 0x0029
#define SPI_SETNONCLIENTMETRICS 0x002A
#define SPI_GETICONMETRICS 0x002D
#define SPI_SETICONMETRICS 0x002E
#define NCM_SIZE 344
#define ICM_SIZE 76
#define LF_SIZE 60
#define MAX_HOTKEYS 64

static unsigned char ncm[NCM_SIZE];
static unsigned char icm[ICM_SIZE];
static int hotkeys[MAX_HOTKEYS][3];
static int hotkeyCount;

static void setInt(unsigned char *p, int value) { memcpy(p, &value, 4); }

/* Windows' defaults: Segoe UI 9 pt is here DejaVu Sans at the same 12 px height. */
static void defaultFont(unsigned char *lf)
{
    memset(lf, 0, LF_SIZE);
    setInt(lf, -12);
    setInt(lf + 16, 400);
    lf[23] = 1;
    strcpy((char *)lf + 28, "DejaVu Sans");
}

static void defaults(void)
{
    int sizes[] = { NCM_SIZE, 1, 17, 17, 22, 22 };
    memset(ncm, 0, NCM_SIZE);
    memcpy(ncm, sizes, sizeof sizes);
    defaultFont(ncm + 24);
    setInt(ncm + 84, 22);
    setInt(ncm + 88, 22);
    defaultFont(ncm + 92);
    setInt(ncm + 152, 19);
    setInt(ncm + 156, 19);
    defaultFont(ncm + 160);
    defaultFont(ncm + 220);
    defaultFont(ncm + 280);
    setInt(ncm + 340, 4);
    int iconSizes[] = { ICM_SIZE, 75, 75, 1 };
    memset(icm, 0, ICM_SIZE);
    memcpy(icm, iconSizes, sizeof iconSizes);
    defaultFont(icm + 16);
    hotkeyCount = 0;
}

static const char *statePath(void)
{
    static char path[4096];
    const char *home = getenv("HOME");
    snprintf(path, sizeof path, "%s/.user32-standin", home ? home : ".");
    return path;
}

static void readHex(const char *text, unsigned char *out, int size)
{
    for (int i = 0; i < size && sscanf(text + 2 * i, "%2hhx", &out[i]) == 1; i++) { }
}

static void load(void)
{
    char line[1024];
    defaults();
    FILE *f = fopen(statePath(), "r");
    if (!f) return;
    while (fgets(line, sizeof line, f)) {
        int *h = hotkeys[hotkeyCount];
        if (strncmp(line, "nonclientmetrics ", 17) == 0) readHex(line + 17, ncm, NCM_SIZE);
        else if (strncmp(line, "iconmetrics ", 12) == 0) readHex(line + 12, icm, ICM_SIZE);
        else if (hotkeyCount < MAX_HOTKEYS && sscanf(line, "hotkey %d %d %d", &h[0], &h[1], &h[2]) == 3) hotkeyCount++;
    }
    fclose(f);
}

static void writeHex(FILE *f, const char *name, const unsigned char *data, int size)
{
    fprintf(f, "%s ", name);
    for (int i = 0; i < size; i++) fprintf(f, "%02x", data[i]);
    fprintf(f, "\n");
}

static int save(void)
{
    FILE *f = fopen(statePath(), "w");
    if (!f) return 0;
    writeHex(f, "nonclientmetrics", ncm, NCM_SIZE);
    writeHex(f, "iconmetrics", icm, ICM_SIZE);
    for (int i = 0; i < hotkeyCount; i++)
        fprintf(f, "hotkey %d %d %d\n", hotkeys[i][0], hotkeys[i][1], hotkeys[i][2]);
    return fclose(f) == 0;
}

/* A wrong cbSize fails, as on Windows. */
static int copyMetrics(unsigned char *to, const unsigned char *from, int size, const void *checked)
{
    int cbSize;
    memcpy(&cbSize, checked, 4);
    if (cbSize != size) return 0;
    memcpy(to, from, size);
    return 1;
}

int SystemParametersInfo(unsigned int action, unsigned int param, void *pv, unsigned int winIni)
{
    (void)param;
    (void)winIni;
    if (!pv) return 0;
    load();
    switch (action) {
    case SPI_GETNONCLIENTMETRICS: return copyMetrics(pv, ncm, NCM_SIZE, pv);
    case SPI_SETNONCLIENTMETRICS: return copyMetrics(ncm, pv, NCM_SIZE, pv) && save();
    case SPI_GETICONMETRICS: return copyMetrics(pv, icm, ICM_SIZE, pv);
    case SPI_SETICONMETRICS: return copyMetrics(icm, pv, ICM_SIZE, pv) && save();
    }
    return 0;
}

/* The stand-in keeps one registration per id; a combination taken by another id fails. */
int RegisterHotKey(void *hWnd, int id, int modifiers, int key)
{
    (void)hWnd;
    load();
    for (int i = 0; i < hotkeyCount; i++)
        if (hotkeys[i][0] != id && hotkeys[i][1] == modifiers && hotkeys[i][2] == key) return 0;
    int i = 0;
    while (i < hotkeyCount && hotkeys[i][0] != id) i++;
    if (i == MAX_HOTKEYS) return 0;
    if (i == hotkeyCount) hotkeyCount++;
    hotkeys[i][0] = id;
    hotkeys[i][1] = modifiers;
    hotkeys[i][2] = key;
    return save();
}

int UnregisterHotKey(void *hWnd, int id)
{
    (void)hWnd;
    load();
    for (int i = 0; i < hotkeyCount; i++) {
        if (hotkeys[i][0] == id) {
            memmove(hotkeys[i], hotkeys[i + 1], sizeof hotkeys[0] * (hotkeyCount - i - 1));
            hotkeyCount--;
            return save();
        }
    }
    return 0;
}

typedef int (*EnumWindowsProc)(void *hWnd, void *lParam);

int EnumWindows(EnumWindowsProc callback, void *lParam)
{
    (void)callback;
    (void)lParam;
    return 1;
}

int IsWindowVisible(void *hWnd) { (void)hWnd; return 0; }

int GetWindowRect(void *hWnd, void *rect) { (void)hWnd; (void)rect; return 0; }

int MoveWindow(void *hWnd, int x, int y, int width, int height, int repaint)
{
    (void)hWnd; (void)x; (void)y; (void)width; (void)height; (void)repaint;
    return 0;
}
